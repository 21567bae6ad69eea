/*
 * Builds and saves a transaction from this form in two parts: an inventory record and an
 * accounting voucher. SaveInvTranMaster writes the header from the form's controls and returns its
 * ID, which SaveInvTransDetails takes to save one detail per grid row. SaveAccounts takes the
 * inventory master ID, saves an account master, then lets SaveAccDetails post ledger lines by
 * passing one shared AccTransactionDetails object through the Save* helpers. Each step returns 0
 * on failure, so every caller checks for 0 before going on. The methods share the form fields
 * isEdit, VOUCHERTYPE, FORMTYPE, IsBoth, PartyAccTransDetailID and PartyCashRcvdTransDetailID.
 */
using JalroNia.General;
using JalroNia.Inventory;
using CydaVo.Masters;
using ValraTo.Masters;
using IxdeNex.Masters;
using IxdeNex.Reports;
using IxdeNex.Transaction;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Drawing;
using System.Windows.Forms;
using Point = System.Drawing.Point;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmPurchaseOrderTransitGLOBAL : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Copies the header controls into an InventoryTransactionMaster and returns the ID from
        /// SaveMaster. Any exception, including a conversion of blank or non-numeric text, is
        /// caught and gives 0.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long _iReturn = 0;

            IxdeNex.Transaction.InventoryTransactionMaster cMaster =
                new IxdeNex.Transaction.InventoryTransactionMaster();

            try
            {

                // A new record is sent with ID 0. An edit reuses the stored InvTransMasterID so
                // the same master is saved again.
                if (isEdit == false)
                {
                    cMaster.InvTransactionMasterID = 0;

                }
                else
                {
                    cMaster.InvTransactionMasterID = this.InvTransMasterID;
                }

                // If no party name was typed, the combo text is used. It is also written back into
                // the textbox, so the form shows the name that was saved.
                if (txtPartyName.Text == "") txtPartyName.Text = cbParty.Text;
                cMaster.TransactionDate = this.dtpTransDate.Value;
                cMaster.ActiveStatus = true;
                cMaster.Address1 = txtAddress.Text;
                // Address2 to Address4 are cleared here, but Address4 is set again below to the
                // mobile number.
                cMaster.Address4 = cMaster.Address3 = cMaster.Address2 = "";
                cMaster.AdjustmentAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                cMaster.AdjustMentType = "none";
                cMaster.Amount = 0;
                cMaster.BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                cMaster.CashReceived = ZenbeVia.General.Val(txtCashRcvd.Text);
                cMaster.CashReturned = 0;
                cMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);

                cMaster.PartyName = txtPartyName.Text;
                cMaster.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                cMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                cMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                cMaster.ReferalAgentID = 0;
                cMaster.Remarks = txtRemarks.Text;
                cMaster.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                cMaster.SalesManID = cMaster.EmployeeID;
                cMaster.EmployeeIncentive = 0;
                // Putting "0" in front of the value makes an empty or null selection parse as 0; a
                // value of 5 becomes "05", which parses as 5. Warehouse 1 is used when no
                // warehouse text is shown.
                if (cbWarehouse.Text != "") cMaster.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                else cMaster.FromWarehouseID = 1;

                cMaster.DespatchDate = this.dtpDespatch.Value;
                cMaster.DespatchDocumentNumber = this.txtDespatchNo.Text;
                cMaster.DriverID = Convert.ToInt64("0" + this.cbDriver.SelectedValue);
                cMaster.OrderNumber = Convert.ToInt64(ZenbeVia.General.Val(this.txtRefNumber.Text));
                cMaster.MannualInvoiceNumber = this.txtMannualInvoiceNumber.Text;
                cMaster.OrderDate = this.dtpOrder.Value.Date;
                cMaster.QuotationNumber = Convert.ToInt64("" + this.txtPoNumber.Text);
                cMaster.QuotationDate = this.dtpQuotation.Value.Date;
                cMaster.PurchaseInvoiceNumber = this.txtPINo.Text;
                cMaster.PurchaseInvoiceDate = this.dtpPurchase.Value.Date;
                cMaster.DeliveryNoteNumber = this.txtDeliveryNo.Text;
                cMaster.DeliveryDate = this.dtpDelivery.Value.Date;
                cMaster.DeliveryManID = Convert.ToInt64("0" + this.cbDeliveryman.SelectedValue);
                cMaster.GatePassNo = this.txtGatePassNo.Text;
                cMaster.DueDays = ZenbeVia.General.Val(this.txtDueDays.Text);
                cMaster.DueDate = this.dtpDueDate.Value.Date;
                cMaster.VehicelID = Convert.ToInt64("0" + this.cbVehicle.SelectedValue);
                cMaster.SalesManIncentive = ZenbeVia.General.Val(this.txtSalesmanInc.Text);
                cMaster.VoucherNumber = this.txtVrNumber.Text;
                cMaster.VoucherPrefix = this.txtVrPrefix.Text;
                cMaster.VoucherForm = this.FORMTYPE;
                cMaster.VoucherType = VOUCHERTYPE;

                cMaster.SRAmount = ZenbeVia.General.Val(this.txtSRAmount.Text);
                // Gross and discount totals are summed from the grid columns, while VAT and grand
                // total are read from the display labels.
                cMaster.TotalGross = dgvInventory.CalculateColumnSum(dgvInvColumnName.columnGrossValue);
                cMaster.TotalDiscount = this.dgvInventory.CalculateColumnSum(dgvInvColumnName.columnDiscountValue);
                cMaster.VatAmount = ZenbeVia.General.Val(this.lblTotTax.Text);
                cMaster.GrandTotal = ZenbeVia.General.Val(this.lblGrandTotal.Text);
                // The change owed is cash received minus grand total. For example, 500 received on
                // a 430 total gives 70, and the value is negative when less was paid than the
                // total.
                cMaster.CashReturned = cMaster.CashReceived - cMaster.GrandTotal;

                cMaster.IsLocked = chkIsLocked.Checked;
                cMaster.PrivilageCardId = PrivilageCardID;
                cMaster.PrivilageAddAMount = ZenbeVia.General.Val(txtAddPrvAmount.Text);
                cMaster.PrivilageRedeem = ZenbeVia.General.Val(txtRedeem.Text);
                cMaster.Address4 = txtMobileNo.Text;
                cMaster.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);

                // When the incentive setting is above zero, this replaces the value typed at
                // txtSalesmanInc. For example, a total of 1000 with a setting of 2 gives 1000 ×
                // 2/100 = 20.
                if (ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0) cMaster.SalesManIncentive = ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.General.Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100);

                cMaster.CashAmt = Convert.ToDouble(txtCashRcvd.Text);
                cMaster.BankAmt = Convert.ToDouble(txtCardAmt.Text);

                CydaVo.Masters.AccountLedgers LEDGER = new AccountLedgers();
                // For a party ledger that is not under cash or bank, the unpaid part is kept as
                // credit: total 1000 less cash 300 less card 200 gives 500. The credit is clamped
                // at 0 when the payments exceed the total. For a cash or bank party, all three
                // amounts are stored as 0.
                if (LEDGER.CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == false)
                {
                    cMaster.CreditAmt = Convert.ToDouble(lblGrandTotal.Text) - cMaster.CashAmt - cMaster.BankAmt;
                    if (cMaster.CreditAmt < 0) cMaster.CreditAmt = 0;
                }
                else
                    cMaster.CashAmt = cMaster.BankAmt = cMaster.CreditAmt = 0;



                _iReturn = cMaster.SaveMaster();
            }
            catch (Exception ex)
            {
                _iReturn = 0;
            }

            return _iReturn;
        }


        /// <summary>
        /// Saves one detail per filled grid row under MasterID, reusing a single details object and
        /// overwriting its fields for each row. It returns the last row's save result, 0 if any
        /// save fails, and 0 when no row is saved.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long _sReturn = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails INVTransDetails = new IxdeNex.Transaction.InventoryTransactionsDetails();


            INVTransDetails.InvTransactionMasterID = MasterID;
            INVTransDetails.VoucherType = VOUCHERTYPE;
            // Rows are read only up to FirstFreeRow, and the loop stops at the first row whose
            // name cell is blank.
            for (int i = 0, loopTo = dgvInventory.FirstFreeRow; i < loopTo; i++)
            {
                if (dgvInventory.Rows[i].Cells[dgvInvColumnName.ColumnName].FormattedValue.ToString() == "")
                {
                    break;
                }

                INVTransDetails.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells[dgvInvColumnName.ColumnBatchID].Value.ToString());
                INVTransDetails.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells[dgvInvColumnName.productName].Value.ToString());
                INVTransDetails.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[dgvInvColumnName.columnQty].FormattedValue.ToString());
                INVTransDetails.Free = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[dgvInvColumnName.columnFree].FormattedValue.ToString());
                INVTransDetails.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[dgvInvColumnName.columnCostPerItem].FormattedValue.ToString());
                INVTransDetails.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[dgvInvColumnName.columnRate].FormattedValue.ToString());
                INVTransDetails.AdjQty = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[dgvInvColumnName.AdjQty].FormattedValue.ToString());
                // This profit is only provisional, because the branch below always replaces it.
                INVTransDetails.TotalProfit = (INVTransDetails.UnitPrice - INVTransDetails.CostPerItem) * INVTransDetails.Quantity;
                INVTransDetails.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[dgvInvColumnName.columnRateWithTax].FormattedValue.ToString());
                // A row without a tax-inclusive rate falls back to the plain unit price.
                if (INVTransDetails.RateWithTax == 0) INVTransDetails.RateWithTax = INVTransDetails.UnitPrice;
                INVTransDetails.DiscountPer1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[dgvInvColumnName.columnDiscountPer].FormattedValue.ToString());
                INVTransDetails.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[dgvInvColumnName.columnDiscountValue].FormattedValue.ToString());
                INVTransDetails.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells[dgvInvColumnName.columnUnitID].Value.ToString());


                INVTransDetails.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[dgvInvColumnName.columnTaxPer].FormattedValue.ToString());
                INVTransDetails.CSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["-2147368145" + ""].FormattedValue.ToString());
                INVTransDetails.CSTAmt = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[dgvInvColumnName.columnTaxValue].FormattedValue.ToString());
                INVTransDetails.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[dgvInvColumnName.columnTaxValue].FormattedValue.ToString());
                INVTransDetails.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[dgvInvColumnName.columnGrossValue].FormattedValue.ToString());
                INVTransDetails.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[dgvInvColumnName.columnNetValue].FormattedValue.ToString());
                INVTransDetails.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[dgvInvColumnName.columnNetAmount].FormattedValue.ToString());
                INVTransDetails.ProductDescription = dgvInventory.Rows[i].Cells[dgvInvColumnName.productDescription].FormattedValue.ToString();



                INVTransDetails.InvStatus = "";

                // The guard avoids dividing by zero when quantity plus free is 0. The net amount
                // is spread over paid and free units, but profit counts only the paid ones. For
                // example, net 1100 with quantity 10 and free 1 gives 100 per unit; a cost of 8
                // with UnitQty 12 gives 96, so the profit is (100 − 96) × 10 = 40.
                if (INVTransDetails.Quantity + INVTransDetails.Free > 0)
                {
                    IxdeNex.Masters.Products PRODUCT = new IxdeNex.Masters.Products();
                    // UnitQty comes from the product master for this batch and unit, and scales
                    // the stored cost per item to the unit used in the row.
                    double UnitQty = PRODUCT.GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells[dgvInvColumnName.ColumnBatchID].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells[dgvInvColumnName.columnUnitID].Value.ToString()));
                    INVTransDetails.TotalProfit = ((INVTransDetails.NetAmount / (INVTransDetails.Quantity + INVTransDetails.Free)) - (INVTransDetails.CostPerItem * UnitQty)) * INVTransDetails.Quantity;

                     
                }
                else
                {
                    INVTransDetails.TotalProfit = 0d;
                }

                // A salesman in the row's cell tag wins when it is above 0; otherwise the header
                // salesman is used.
                if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells[dgvInvColumnName.columnSalesMan].Tag) > 0) INVTransDetails.SalesManID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells[dgvInvColumnName.columnSalesMan].Tag);
                else INVTransDetails.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue);
                // With warehouses maintained, each line takes the header warehouse; otherwise it
                // is fixed at warehouse 1.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    INVTransDetails.WareHouseID = Convert.ToInt64("" + "" + cbWarehouse.SelectedValue);
                }
                else INVTransDetails.WareHouseID = 1;

                // In this mode the single VAT fields are zeroed and the split tax, cess and MRP
                // columns are stored instead. Outside it, those fields keep whatever the object
                // already holds.
                if (ZenbeVia.General.IS_APP_GLOBAL && FORMTYPE != "" )
                {
                    INVTransDetails.VatPercentage = 0;
                    INVTransDetails.TotalVatAmount = 0;
                    INVTransDetails.CGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[dgvInvColumnName.CGSTPer].FormattedValue.ToString());
                    INVTransDetails.CGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[dgvInvColumnName.CGSTAmount].FormattedValue.ToString());
                    INVTransDetails.SGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[dgvInvColumnName.SGSTPer].FormattedValue.ToString());
                    INVTransDetails.SGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[dgvInvColumnName.SGSTAmount].FormattedValue.ToString());
                    INVTransDetails.IGSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[dgvInvColumnName.IGSTPer].FormattedValue.ToString());
                    INVTransDetails.IGST = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[dgvInvColumnName.IGSTAmount].FormattedValue.ToString());

                    INVTransDetails.AdditionalCessPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[dgvInvColumnName.CessPer].FormattedValue.ToString());
                    INVTransDetails.AdditionalCess = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[dgvInvColumnName.CessAmount].FormattedValue.ToString());

                    INVTransDetails.CessPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[dgvInvColumnName.AddCessPer].FormattedValue.ToString());
                    INVTransDetails.Cess = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[dgvInvColumnName.AddCessAmount].FormattedValue.ToString());

                    INVTransDetails.MRP = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[dgvInvColumnName.columnMRP].FormattedValue.ToString());

                }
                _sReturn = INVTransDetails.SaveDetails();
                // The loop ends with 0 as soon as a save fails or the DB layer reports a closed
                // connection, and rows saved before that stay saved.
                if (_sReturn == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0) return 0;

            }
            return _sReturn;
        }

        /// <summary>
        /// Runs the account master and then its details, and returns the account master ID only if
        /// both succeed. A 0 from either step, or an exception, gives 0.
        /// </summary>
        private long SaveAccounts(long InvTransMasterID)
        {
            long _lReturn = 0;
            try
            {
                _lReturn = SaveAccMaster(InvTransMasterID);
                if (_lReturn > 0)
                {
                    if (SaveAccDetails(_lReturn) > 0)
                    {
                        return _lReturn;
                    }
                    else return 0;
                }
                else return 0;
            }
            catch (Exception ex)
            {
                return 0;
            }


        }

        /// <summary>
        /// Fills and saves a new account master linked to the inventory transaction. The ID is
        /// always 0 here; isEdit is passed on separately so the accounting layer can tell a new
        /// save from an edit.
        /// </summary>
        private long SaveAccMaster(long InvTransMasterID)
        {
            long _lReturn = 0;

            CydaVo.Transactions.AccTransactionMaster AccMaster =
                new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                AccMaster.AccTransactionMasterID = 0;
                AccMaster.InvTransactionID = InvTransMasterID;
                AccMaster.BankDate = System.DateTime.Today;
                AccMaster.CheckBouncedDate = System.DateTime.Today;
                AccMaster.CommonNarration = "";
                AccMaster.CostCentreID = 0;
                AccMaster.CreditNoteTransID = 0;
                AccMaster.CurrencyID = 1;
                AccMaster.CurrencyRate = 1;
                AccMaster.DebitNoteTransID = 0;
                AccMaster.DepartmentID = 1;
                AccMaster.DueDate = dtpTransDate.Value;
                AccMaster.EmpIncentive = 0;
                AccMaster.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                AccMaster.FormType = this.FORMTYPE;
                AccMaster.isEdit = isEdit;
                AccMaster.IsPosted = true;
                AccMaster.OnlineTrans = "";
                AccMaster.Particulars = this.cbParty.Text;
                AccMaster.ReferenceDate = this.dtpRefDate.Value;
                AccMaster.ReferenceNumber = txtMannualInvoiceNumber.Text.Trim();
                AccMaster.Remarks = "";

                // The voucher types fall into two groups: one posts the grand total as a debit,
                // the other as a credit. Any other type leaves DrCr and the totals unset by this
                // method.
                switch (VOUCHERTYPE)
                {
                    case "-2147065186":
                    case "-544793919":
                    case "-551984587":
                        AccMaster.DrCr = "Dr";
                        AccMaster.TotalDebit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        AccMaster.TotalCredit = 0;
                        break;
                    case "-1610016784":
                    case "-761152118":
                    case "-840742742":
                        AccMaster.DrCr = "Cr";
                        AccMaster.TotalCredit = ZenbeVia.General.Val(lblGrandTotal.Text);
                        AccMaster.TotalDebit = 0;
                        break;
                }


                AccMaster.TotDiscount = 0;
                AccMaster.TransactionDate = dtpTransDate.Value;
                // Val lets a blank or non-numeric voucher number save as 0 instead of throwing.
                AccMaster.VoucherNumber =
                    Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                AccMaster.VoucherPrefix = txtVrPrefix.Text;
                AccMaster.VoucherType = this.VOUCHERTYPE;
                // A fresh GUID is made on every call, so saving again gives the master a new UUID.
                AccMaster.UUID = Guid.NewGuid().ToString();
                _lReturn = AccMaster.Save();
            }
            catch (Exception ex)
            {
                _lReturn = 0;
            }

            return _lReturn;
        }

        /// <summary>
        /// Sets the fields common to all lines once, then saves ledger lines in a fixed order: bank
        /// card, party, tax, salesman incentive and cash received. Each helper changes only some
        /// fields of the shared object before saving, so any field it leaves alone, such as
        /// Narration, carries over from the line before. It returns the last line's save result,
        /// and 0 as soon as any line fails.
        /// </summary>
        private long SaveAccDetails(long MasterID)
        {
            long _sReturn = 0;
            long _iTran = 0;
            long _iPaidTran = 0;
            CydaVo.Transactions.AccTransactionDetails AccDetail = new
                CydaVo.Transactions.AccTransactionDetails();
            AccDetail.AccTransactionMasterID = MasterID;
            AccDetail.AdjAmount = 0;
            AccDetail.BankDate = Convert.ToDateTime("" + "-2147182504");
            AccDetail.CheckStatus = "" + "2147459458";
            AccDetail.ChequeNumber = "";
            AccDetail.CurrencyID = 1;
            AccDetail.Discount = 0;
            AccDetail.ExchangeRate = 1;
            AccDetail.Incentives = 0;
            AccDetail.isDisplay = true;
            AccDetail.isDr = true;
            AccDetail.Narration = txtRemarks.Text;
            AccDetail.ProjectSiteID = 0;

            // A selected bank account is not enough on its own; a bank line is posted only when a
            // card amount above 0 was entered.
            if (System.Convert.ToDouble(cbBankAccount.SelectedIndex) > -1)
            {
                if (ZenbeVia.General.Val(txtCardAmt.Text) > 0)
                {
                    _iTran = SavePartyBankAccountDetails(ref AccDetail);
                    // IsBoth must be set before SavePartyAccountDetails runs, because that method
                    // reads it to choose how the party amount is worked out.
                    IsBoth = true;
                    if (_iTran == 0) return 0;

                }
            }
            _iTran = SavePartyAccountDetails(ref AccDetail);
            if (_iTran == 0) return 0;

            if (ZenbeVia.General.Val(lblTotTax.Text) > 0)
            {
                _iTran = SaveTaxAccountDetails(ref AccDetail);
                if (_iTran == 0) return 0;

            }
            // The incentive line needs both a percentage and a default incentive ledger to be
            // configured.
            if (ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0 && ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID > 0)
            {

                _iTran = SaveSalesmanIncentive_AccDetails(ref AccDetail);


                if (_iTran == 0) return 0;
            }
            // No cash line is written when the party is the default cash ledger or a cash-in-hand
            // ledger. In the cash-in-hand case nothing is saved, and the check below tests the
            // result of the line saved before it.
            if (ZenbeVia.General.Val(txtCashRcvd.Text) > 0 && !(Convert.ToInt64(ZenbeVia.Settings.AccountsSettings.DefaultCashLedgerID) == Convert.ToInt64(this.cbParty.SelectedValue)))
            {

                if (new CydaVo.Masters.AccountLedgers().IsCashInHandLedger(Convert.ToInt64(cbParty.SelectedValue)) == false)
                    _iTran = SaveCashRcvdDetails(ref AccDetail);

                if (_iTran == 0) return 0;
            }
            return _iTran;
        }

        /// <summary>
        /// Posts the card amount to the selected bank ledger against the default sales account. It
        /// stores the saved ID in PartyAccTransDetailID, which the party line then overwrites.
        /// </summary>
        private long SavePartyBankAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long _lReturn = 0;

            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);

            TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);

            TD.Amount = ZenbeVia.General.Val(txtCardAmt.Text);


            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            _lReturn = TD.Save();

            PartyAccTransDetailID = _lReturn;


            return _lReturn;
        }

        /// <summary>
        /// Posts the party line against the default sales account. Without a card line the amount
        /// is the whole grand total.
        /// </summary>
        private long SavePartyAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long _lReturn = 0;

            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);

            TD.LedgerID = Convert.ToInt64(cbParty.SelectedValue);

            if (IsBoth == false)
            {
                TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text);
            }
            else
            {
                // With a card line, bal is the excess paid, and cash minus bal works out to grand
                // total minus card. For example, cash 300, card 800 and total 1000 give bal 100,
                // so the amount is 300 − 100 = 200.
                double bal = 0;
                bal = Convert.ToDouble(txtCashRcvd.Text) + Convert.ToDouble(txtCardAmt.Text) - ZenbeVia.General.Val(lblGrandTotal.Text);
                TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text) - bal;
            }


            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            _lReturn = TD.Save();

            // This overwrites any ID left by the bank line, so the field ends up holding the party
            // line's ID.
            PartyAccTransDetailID = _lReturn;

            return _lReturn;
        }

        /// <summary>
        /// Posts the tax label total with the tax account as the related ledger and the default
        /// sales account as the ledger. The narration it sets stays on the shared object for later
        /// lines.
        /// </summary>
        private long SaveTaxAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long _lReturn = 0;
            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.salesTaxAccount);

            TD.LedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);

            TD.Narration = "-2147086025";
            TD.Amount = ZenbeVia.General.Val(lblTotTax.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;
            _lReturn = TD.Save();
            return _lReturn;
        }

        /// <summary>
        /// Looks up the salesman's own ledger and posts the incentive to the default incentive
        /// ledger against it. If the salesman has no ledger, nothing is saved and the 0 returned
        /// makes SaveAccDetails stop.
        /// </summary>
        private long SaveSalesmanIncentive_AccDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            ValraTo.Masters.Employees EMP = new ValraTo.Masters.Employees();
            long _lReturn = 0;
            long empLedger = 0;

            EMP.EmployeeID = Convert.ToInt64("0" + cbSalesMan.SelectedValue);
            empLedger = EMP.getEmployLedgerIDByID();

            if (empLedger > 0)
            {
                TD.LedgerID = ZenbeVia.Settings.AccountsSettings.DefaultIncentiveLedgerID;
                TD.RelatedLedgerID = empLedger;
                TD.ParticularsLedgerID = TD.RelatedLedgerID;
                TD.Narration = "-2147343026";
                // The amount uses the same percentage as the master: a total of 1000 with a
                // setting of 2 posts 20.
                TD.Amount = ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.General.Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100);
                _lReturn = TD.Save();
            }
            return _lReturn;
        }

        /// <summary>
        /// Posts the cash received to the cash ledger held by the warehouse combo, against the
        /// party. Narration is not set here, so it keeps the value from the last line that set one.
        /// </summary>
        private long SaveCashRcvdDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            long _lReturn = 0;

            TD.LedgerID = this.cbWarehouse.CashLedgerID;
            TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);

            TD.Amount = ZenbeVia.General.Val(txtCashRcvd.Text);
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            _lReturn = TD.Save();

            PartyCashRcvdTransDetailID = _lReturn + 1;

            return _lReturn;
        }
    }
}
