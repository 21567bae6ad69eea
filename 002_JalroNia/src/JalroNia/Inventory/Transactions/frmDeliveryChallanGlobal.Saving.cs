/*
 * Saves a delivery challan or sales document built on the form, and prepares the form's combos and
 * enabled state around that save. Save drives the sequence: SaveInvTranMaster builds and stores
 * the header from the form's controls, then the detail rows, gift coupons, account postings and
 * bill-wise details are saved in turn. Each stage only runs if the previous one returned a
 * positive id. Failures are reported through the shared Msg text and a return of 0.
 * GetTotQtyofParticularItem totals the open quantity of one product batch over a range of grid
 * rows.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using CydaVo;
using CydaVo.Masters;
using CydaVo.Transactions;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using static ZenbeVia.DB;
using static ZenbeVia.Settings;
using ZenbeVia.Extensions;
using System.Transactions;
using DevExpress.XtraReports;
using Newtonsoft.Json;
using ZenleTo;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryChallanGlobal : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Walks the grid from RowNumber to TotalRows inclusive, so TotalRows must be a valid row
        /// index. For each row whose PBatchID cell text matches the batch id, it takes QtyInPcs
        /// minus the PuBalQty tag and scales by the product's unit quantity. For example, qty 10,
        /// balance 4 and unit qty 12 add (10 - 4) * 12 = 72. UnitID is not read.
        /// </summary>
        private decimal GetTotQtyofParticularItem(int ProductBatchID, int UnitID, int RowNumber, int TotalRows)
        {

            decimal returnValue = 0; ;
            for (int scanRow = RowNumber; scanRow <= TotalRows; scanRow++)
            {

                // Rows are matched by comparing text, so the batch id's string form must equal the
                // cell's formatted value exactly.
                if (ProductBatchID.ToString() == dgvInventory.Rows[scanRow].Cells["PBatchID"].FormattedValue.ToString())
                {
                    decimal puQty = General.ValDecimal(dgvInventory.Rows[scanRow].Cells["QtyInPcs"].FormattedValue);
                    decimal puBalQty = General.ValDecimal(dgvInventory.Rows[scanRow].Cells["PuBalQty"].Tag);
                    puQty = puQty - puBalQty;
                    double productUnitQty = new Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[scanRow].Cells["Unit"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[scanRow].Cells["Product"].Value.ToString()));
                    puQty = puQty * (decimal)productUnitQty;
                    returnValue = returnValue + puQty;
                }
            }
            return returnValue;
        }


        /// <summary>
        /// Reloads every lookup combo and then applies defaults. The order matters because later
        /// assignments override earlier ones.
        /// </summary>
        private void RefreshCombo()
        {
            if (FORMTYPE == "PURCHASE")
                cbParty.AccLedgerType = AccLedgerCombo.LedgerType.Branch_Recv_Payable;
            // The party list is only reloaded while the master panel is enabled, which leaves a
            // locked party selection untouched.
            if (pnlMasters.Enabled) cbParty.refreshAccountLedgers();
            cbCreditAccount.refreshAccountLedgers();
            cbBankAccount.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            setwarehouse();
            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
            cbCostCentre.RefreshCostCentres();
            // The accounts default cost centre is set first. A positive preset then replaces it
            // and locks the combo so it cannot be changed.
            cbCostCentre.SelectedValue = AccountsSettings.DefaultCostCenterID;
            if (General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }

            if (AccountsSettings.MaintainCostCenter)
            {
                lblCostCentre.Visible = cbCostCentre.Visible = true;
            }

            // For these database identifiers the party is set to the default customer, whatever
            // SetDefaultCustomerInSales says.
            if ((General.DBID_VALUE.Trim() == "C1" || General.DBID_VALUE.Trim() == "DEMO") || General.DBID_VALUE.Trim()=="LOCAL")
            {
                cbParty.SelectedValue = AccountsSettings.DefaultCustomerLedgerID;
            }
            if (AccountsSettings.SetDefaultCustomerInSales)
            {
                // Ticking chkNotSetDefaultCustomer stops the default customer from being applied
                // by this setting.
                if (!chkNotSetDefaultCustomer.Checked)
                {
                    cbParty.SelectedValue = AccountsSettings.DefaultCustomerLedgerID;
                }
            }

        }

        /// <summary>
        /// Re-enables the header panel, grid and amount summary that DisableControls turned off.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;

            pnlAmountSummary.Enabled = true;
            lblGrandTotal.Enabled = true;
        }

        /// <summary>
        /// Locks the header, grid and totals panel, and hides the grid's inline editor, batch
        /// picker and product name label.
        /// </summary>
        private void DisableControls()
        {
            pnlMasters.Enabled = false;
            dgvInventory.Enabled = false;
            txtData.Visible = false;
            pnlProductBatches.Visible = false;
            lblproductName.Visible = false;
            pnlAmountSummary.Enabled = false;
            lblGrandTotal.Enabled = true;

        }

        /// <summary>
        /// Returns the master id on success and 0 on failure. Failure messages are appended to Msg.
        /// r starts at -1 but is always overwritten by the final checks or one of the early
        /// returns.
        /// </summary>
        private Int64 Save()
        {
            Int64 r = -1;
            Int64 MasterTransactionID = 0;
            Int64 DetailsTransactionID = 0;
            Int64 AccountsTransactionID = 0;

            lblChecking.Text = "Saving Master...";


            MasterTransactionID = SaveInvTranMaster();
            lblChecking.Text = "Saved Essentials. Saving Payment Details...";

            // A non-zero DBConnectionCloseCount together with a zero master id is reported as a
            // failure while saving the invoice.
            if (MasterTransactionID == 0 && DB.DBConnectionCloseCount > 0)
            {
                Msg = Msg + "While Saving Invoice.." + Environment.NewLine;
                return 0;
            }

            if (isEdit == true && MasterTransactionID == 0)
            {
                Msg = Msg + "While saving in edit mode.." + Environment.NewLine;
                return 0;
            }

            // -25 is a status code from SaveMaster, not a record id. It is handled before the ">
            // 0" branch so that it returns 0 with its own message.
            if (MasterTransactionID == -25)
            {
                Msg = Msg + "While saving.. EWB not deactivated before last purchase transaction" + Environment.NewLine;
                return 0;
            }

            // Any other non-positive master id skips this block, leaving DetailsTransactionID at
            // 0, so the final check returns 0.
            if (MasterTransactionID > 0)
            {
                lblChecking.Text = "Saving Payment Summary";

                DetailsTransactionID = SaveInvTransDetails(MasterTransactionID);

                lblChecking.Text = "Saving Inventory Postings..";

                if (DetailsTransactionID > 0)
                {
                    // A failed coupon save zeroes DetailsTransactionID, so the accounts posting
                    // below is skipped and the final check returns 0.
                    bool couponstatus = SaveGiftCouponTransactions(MasterTransactionID);
                    if (!couponstatus)
                    {
                        DetailsTransactionID = r = 0;
                        Msg += "Error occured while saving gift coupons ..";
                    }

                }
                if (DetailsTransactionID > 0)
                {
                    // For the "ADH" database with the PICKER voucher type, no accounts are posted.
                    // The final check for "ADH" only looks at the details id, so success here
                    // needs no accounts id.
                    if (General.DBID_VALUE == "ADH" && VOUCHERTYPE == "PICKER")
                    {
                        r = MasterTransactionID;
                    }
                    else
                    {
                        if (AccountsSettings.AllowPostDeliveryChallan)
                        {
                            if (VOUCHERTYPE != "PICKER")
                            {


                                // Account postings are only made when the settings allow posting
                                // delivery challans and the voucher is not a PICKER.
                                AccountsTransactionID = SaveAccounts(MasterTransactionID);


                                if (AccountsTransactionID > 0)
                                {
                                    AccountLedgers ess = new AccountLedgers();
                                    if (ess.IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                                    {
                                        // Runs only when the party ledger is bill-wise. A count of
                                        // 0 aborts the save at once with 0 and adds nothing to
                                        // Msg.
                                        long TrCounts = SaveBillwiseDetails();

                                        if (TrCounts == 0)
                                            return 0;
                                    }




                                    // Shows the last bill's grand total and balance once the
                                    // accounts are saved.
                                    lblLastBillAmount.Text = "INV:" + lblGrandTotal.Text + " - BAL:" + lblBillBalance.Text;


                                    r = MasterTransactionID;
                                }
                            }
                            else
                            {
                                // Setting the accounts id to 1 marks the posting as not needed, so
                                // the final non-"ADH" check does not zero r.
                                AccountsTransactionID = 1;
                                r = MasterTransactionID;
                            }
                        }
                        else
                        {
                            AccountsTransactionID = 1;
                            r = MasterTransactionID;
                        }


                    }
                }
            }

            // Outside "ADH", both the details and the accounts ids must be non-zero. In every
            // case, a closed connection during the save forces 0 even if the ids were set.
            if (General.DBID_VALUE != "ADH")
            {
                if ((DetailsTransactionID == 0 || AccountsTransactionID == 0))
                    r = 0;
                if (DB.DBConnectionCloseCount > 0)
                    r = 0;
            } 
            else
            {
                if ((DetailsTransactionID == 0))
                    r = 0;
                if (DB.DBConnectionCloseCount > 0)
                    r = 0;
            }



            return r;


        }

        private Int64 SaveInvTranMaster()
        {
            Int64 returnValue = 0;
            InventoryTransactionMaster ITrans = new InventoryTransactionMaster();
            ITrans._GUID = GuId_Transaction;
            try
            {
                // Privilege points are recalculated before the amounts are read from the form.
                CalulatePrivPoints();
          

                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && FORMTYPE == "SALES")
                {
                    ITrans.LoadItemTaxDetails(ref ITrans, ref dgvInventory, Convert.ToDecimal("0" + txtBillDiscount.Text), false);
                }


                // An id of 0 asks SaveMaster for a new record. In edit mode, the loaded
                // InvTransMasterID is passed so the existing record is targeted.
                if (isEdit == false)
                {
                    ITrans.InvTransactionMasterID = 0L;
                }
                else
                { ITrans.InvTransactionMasterID = InvTransMasterID; }



                // An empty party name is filled from the party combo's text, which also updates
                // the text box on screen.
                if (txtPartyName.Text == "")
                    txtPartyName.Text = cbParty.Text;



                ITrans.TransactionDate = dtpTransDate.Value;

                ITrans.ActiveStatus = true;

                ITrans.Address1 = txtAddress.Text;
                ITrans.Address2 = Address2;
                ITrans.Address3 = Address3;
                ITrans.Address4 = txtMobileNo.Text;

                ITrans.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                ITrans.AdjustMentType = "(+)";
                ITrans.StockUpdate = AllowStockUpdate;
                ITrans.Amount = 0;
                ITrans.BillDiscount = General.Val(txtBillDiscount.Text);
                ITrans.CashReceived = General.Val(txtCashRcvd.Text);
                ITrans.CashReturned = 0;



                ITrans.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);

                ITrans.PartyName = txtPartyName.Text;
                ITrans.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                ITrans.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                // The credit account combo, when positive, replaces the default sales account as
                // the inventory ledger.
                if (Convert.ToInt64(cbCreditAccount.SelectedValue) > 0)
                {
                    ITrans.InventoryLedgerID = Convert.ToInt64(cbCreditAccount.SelectedValue);
                }
                ITrans.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                ITrans.ReferalAgentID = 0;
                ITrans.Remarks = txtRemarks.Text;
                ITrans.RoundAmount = System.Convert.ToDouble(txtRoundAmt.Text);

                ITrans.SalesManID = ITrans.EmployeeID;
                ITrans.EmployeeIncentive = 0;

                // Prefixing "0" turns an empty or null value into "0", while "0" + "5" parses as
                // 5. The same pattern is used for the other optional combos below.
                if (cbWarehouse.Text != "") ITrans.FromWarehouseID = System.Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                else ITrans.FromWarehouseID = 1;


                ITrans.DespatchDate = dtpDespatch.Value;
                ITrans.DespatchDocumentNumber = txtDespatchNo.Text;
                ITrans.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue);
                ITrans.OrderNumber = Convert.ToInt64(General.Val(txtOrderNo.Text));
                ITrans.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
                ITrans.OrderDate = dtpOrder.Value.Date;
                ITrans.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                ITrans.QuotationDate = dtpQuotation.Value.Date;
                ITrans.PurchaseInvoiceNumber = txtPINo.Text;
                ITrans.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                ITrans.DeliveryNoteNumber = txtRefNumber.Text;
                ITrans.DeliveryDate = dtpRefDate.Value.Date;
                ITrans.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue);
                ITrans.GatePassNo = txtGatePassNo.Text;
                ITrans.DueDays = General.Val(txtDueDays.Text);
                ITrans.DueDate = dtpDueDate.Value.Date;
                ITrans.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue);
                ITrans.SalesManIncentive = General.Val(txtSalesmanInc.Text);
                ITrans.VoucherNumber = txtVrNumber.Text;
                ITrans.VoucherPrefix = txtVrPrefix.Text;
                ITrans.VoucherForm = FORMTYPE;
                ITrans.VoucherType = VOUCHERTYPE;
                ITrans.SRAmount = General.Val(txtSRAmount.Text);

                ITrans.TotalGross = dgvInventory.CalculateColumnSum("Gross");
                ITrans.TotalDiscount = dgvInventory.CalculateColumnSum("Discount");
                ITrans.VatAmount = General.Val(lblTotTax.Text);


                ITrans.GrandTotal = General.Val(lblGrandTotal.Text);
                ITrans.CashReturned = ITrans.CashReceived - ITrans.GrandTotal;
                ITrans.IsLocked = chkIsLocked.Checked;
                ITrans.PrivilageCardId = this.PrivilageCardID;
                ITrans.PrivilageAddAMount = General.Val(txtAddPrvAmount.Text);
                ITrans.PrivilageRedeem = General.Val(txtRedeem.Text);
                ITrans.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                // A positive incentive setting replaces the text box value with a percentage of
                // the grand total. For example, a total of 1000 at 2 gives 1000 * (2 / 100) = 20.
                if (AccountsSettings.SalesmanIncentive > 0)
                    ITrans.SalesManIncentive = General.Val(lblGrandTotal.Text) * (General.Val(AccountsSettings.SalesmanIncentive) / 100);


                ITrans.CashAmt = Convert.ToDouble(txtCashRcvd.Text);
                ITrans.BankAmt = Convert.ToDouble(txtCardAmt.Text);
                ITrans.CouponAmt = General.Val(lblCouponAmt.Text);
                // For parties that are not cash or bank ledgers, credit is what remains after
                // cash, card and coupon, floored at 0. For example, 1000 - 300 - 200 - 0 = 500,
                // and cash of 1200 gives -200, which is clamped to 0.
                if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    ITrans.CreditAmt = Convert.ToDouble(lblGrandTotal.Text) - ITrans.CashAmt - ITrans.BankAmt - ITrans.CouponAmt;
                    if (ITrans.CreditAmt < 0) ITrans.CreditAmt = 0;
                }

                if (General.DBID_VALUE.Trim() == "DEMO")
                {
                    ITrans.CreditAmt = Convert.ToDouble(lblGrandTotal.Text);
                    ITrans.CashAmt = 0;
                }
                // Any overpayment, counting the sales return amount, is taken off the cash figure.
                // For example, cash 1200 against a total of 1000 gives 200 returned and leaves
                // cash at 1000.
                ITrans.CashReturned = (ITrans.CashAmt + ITrans.BankAmt + ITrans.SRAmount + ITrans.CouponAmt) - ITrans.GrandTotal;
                if (ITrans.CashReturned > 0)
                {
                    ITrans.CashAmt = ITrans.CashAmt - ITrans.CashReturned;
                }

                ITrans.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue);
                if (rbCredit.Checked)
                {
                    ITrans.CashOrCredit = "CREDIT";
                }
                else
                {
                    ITrans.CashOrCredit = "CASH";
                }
                ITrans.IsInvoiced = true;
                ITrans.TokenNumber = txtVatNumber.Text;
                // Outside "ADH", cash is recomputed as the remainder of the grand total after
                // card, credit and coupon, replacing the adjustment made above.
                if (General.DBID_VALUE == "ADH")
                {
                    ITrans.IsInvoiced = false;
                }
                else
                {
                    ITrans.CashAmt = ITrans.GrandTotal - ITrans.BankAmt - ITrans.CreditAmt - ITrans.CouponAmt;
                }
                ITrans.TotalProfit = dgvInventory.CalculateColumnSum("Profit");

                if (Convert.ToInt32("0" + cbProject.SelectedValue) > 0)
                {
                    ITrans.ProjectID = Convert.ToInt32("0" + cbProject.SelectedValue);
                }
                else
                {
                    ITrans.ProjectID = 0;
                }

                ITrans.AdvanceAmt = ADVANCE_AMT_FROM_SO;

                ITrans.CUSTOMER_TYPE = CUSTOMER_TYPE;


                // For this e-invoice setup, sales invoices dated on or after a fixed cutoff are
                // forced to locked. A blank customer type becomes B2C on the record, the field and
                // the label.
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && FORMTYPE=="SALES" && VOUCHERTYPE=="INVOICE")
                {
                    if (ITrans.TransactionDate >= new DateTime(2021, 12, 4))
                    {
                        ITrans.IsLocked = true;
                    }

                    if (CUSTOMER_TYPE == "")
                    {
                        lblCustomerType.Text = ITrans.CUSTOMER_TYPE = CUSTOMER_TYPE = "B2C";
                    }
                }


                // For "METRO", the lock flag is reset to the checkbox value, undoing the forced
                // lock above.
                if (General.DBID_VALUE=="METRO")
                {
                    ITrans.IsLocked = chkIsLocked.Checked;
                }


                // Estimates are never locked and carry an empty customer type. This runs after the
                // other lock rules so that it takes precedence.
                if (FORMTYPE == "ESTIMATE")
                {
                    ITrans.IsLocked = false;
                    ITrans.CUSTOMER_TYPE = CUSTOMER_TYPE = "";
                }
                ITrans.TaxOnDiscount = Convert.ToDouble("0" + txtTaxOnDisc.Text);

                if (SalesDraftTransactionMasterID > 0)
                    ITrans.DraftTransactionMasterID = SalesDraftTransactionMasterID;

                ITrans.RandomKey = RandomKey;



                // The tax breakdown comes from the total tax label's data source as name/amount
                // pairs. Each component takes the amount of the first pair with that name.
                if (General.Val(lblTotTax.Text) > 0)
                {
                    List<Tuple<string, double>> tuplelist = lblTotTax.Properties.DataSource as List<Tuple<string, double>>;

                    var SGST = tuplelist.Where(c => c.Item1 == "SGST").FirstOrDefault().Item2;
                    var CGST = tuplelist.Where(c => c.Item1 == "CGST").FirstOrDefault().Item2;
                    var IGST = tuplelist.Where(c => c.Item1 == "IGST").FirstOrDefault().Item2;
                    var CESS = tuplelist.Where(c => c.Item1 == "CESS").FirstOrDefault().Item2;
                    var ADDITIONALCESS = tuplelist.Where(c => c.Item1 == "ADDITIONALCESS").FirstOrDefault().Item2;


                    ITrans.Tot_SGST = SGST;
                    ITrans.Tot_CGST = CGST;
                    ITrans.Tot_IGST = IGST;
                    ITrans.Tot_Cess = CESS;
                    ITrans.Tot_AdditionalCess = ADDITIONALCESS;
                    ITrans.Tot_SchemeDiscount = 0;
                    ITrans.Tot_CalamityCess = 0;
                    ITrans.Tot_TCS = 0;
                    ITrans.Tot_TDS = 0;
                }

                ITrans.ship_legalName = txtShipLegalName.Text;
                ITrans.ship_tradeName = txtShipTradeName.Text;
                ITrans.ship_GstIn = (txtShipGSTIN.Text);
                ITrans.ship_pinCode = Convert.ToInt64(General.Val(txtShipPincode.Text));
                ITrans.ship_address1 = txtShipAddress1.Text;
                ITrans.ship_address2 = txtShipAddress2.Text;
                ITrans.ship_location = txtShipLocation.Text;
                ITrans.ship_stateCode = Convert.ToInt64(General.Val(txtShipStateCode.Text));





                // SaveMaster's result is the value returned. The supply type is saved afterwards,
                // and an exception there turns the result into 0 through the catch.
                returnValue = ITrans.SaveMaster();
                ITrans.SaveSupplyType(CbSupplyType.Text);
            }
            catch (Exception)
            {
                returnValue = 0;
            }
            return returnValue;
        }



    }






}
