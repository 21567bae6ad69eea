/*
 * Saves a sales-type invoice from this form and prepares the form around it. Save runs the steps
 * in order: header, detail lines, gift coupons, UPI/card posting, accounts, then billwise details.
 * It reads each step's numeric result to decide whether to continue and what to return, and
 * appends failure text to the shared Msg string. SaveInvTranMaster builds the header from the
 * controls, including the split of the grand total into cash, bank, coupon and credit.
 * Save_Garrirel is a shorter variant gated by the cashcredit flag. The other helpers sum grid
 * quantities per batch, reload lookup combos and enable or disable the entry panels.
 */
#region USING


#endregion USING

#region Using


using JalroNia.Accounts.Transactions;
using JalroNia.Inventory.Masters;
using System;
using System.Data.SqlClient;
using System.Windows.Forms;

using ZenleTo;
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using CydaVo;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using System.Net.Http;
using System.Net.Http.Headers;
using System.Web.Script.Serialization;
using System.Net.Http;
using System;
using JalroNia.Inventory.Masters;

using System.IO.Compression;
using SevenZip;
using Newtonsoft.Json;


#endregion

#region NAMESPACE

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesInvoices : ZenbeVia.Windows.Forms.Form
    {
     
        #region FUNCTIONS


        /// <summary>
        /// Walks grid rows from RowNumber up to and including TotalRows, so TotalRows must be a
        /// valid row index, not a row count. For each row with the same batch and warehouse, it
        /// takes Qty minus the UIQty tag and multiplies by the product's unit quantity for that
        /// row's unit. Example: Qty 5, UIQty 2 and unit quantity 12 add 36.
        /// </summary>
        private decimal GetTotQtyofParticularItem(int ProductBatchID, int UnitID, int RowNumber,int TotalRows,int WarehouseID)
        {
            decimal lreturn;
            lreturn = 0M;

            int warehouseid;
            warehouseid = 0;

            for (int i = RowNumber; i <= TotalRows; i++)
            {
                // Prefixing "0" turns a null or empty selection into "0", so the conversion yields
                // 0 instead of throwing; "5" becomes "05", which is still 5.
                warehouseid = Convert.ToInt32("0" + cbWarehouse.SelectedValue?.ToString());
                // A positive WarehouseID tag on the row overrides the form's warehouse for that
                // row only.
                if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["WarehouseID"].Tag?.ToString()) > 0)
                {
                    warehouseid = Convert.ToInt32("0" + dgvInventory.Rows[i].Cells["WarehouseID"].Tag?.ToString());
                }
                // The batch is matched by comparing its text with the cell's formatted value, not
                // by comparing numbers.
                if (ProductBatchID.ToString() == dgvInventory.Rows[i].Cells["ProductBatchID"].FormattedValue.ToString() &&  WarehouseID== warehouseid)
                {
                    decimal Qty = General.ValDecimal(dgvInventory.Rows[i].Cells["Qty"].FormattedValue);
                    decimal UIQty = General.ValDecimal(dgvInventory.Rows[i].Cells["UIQty"].Tag);

                    // UIQty is subtracted before converting to unit quantity, so only the row's
                    // remaining quantity is counted.
                    Qty = Qty - UIQty;
                    double UnitQty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["UnitID"].Value.ToString()));
                    Qty = Qty * (decimal)UnitQty;

                    lreturn = lreturn + Qty;

                }

            }
            return lreturn;
        }

        /// <summary>
        /// Reloads every lookup combo and then applies defaults in order, so later assignments
        /// override earlier ones.
        /// </summary>
        private void RefreshCombo()
        {
            // The branch ledger type is set before the party list is refreshed below, so the
            // refresh runs with that type in place.
            if (FORMTYPE == "SENT_BRANCH")
                cbParty.AccLedgerType = ZenleTo.AccLedgerCombo.LedgerType.Branch_Recv_Payable;
            if (pnlMasters.Enabled)
                cbParty.refreshAccountLedgers();

            cbCreditAccount.refreshAccountLedgers();
            cbBankAccount.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            setwarehouse();

            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
            cbCostCentre.RefreshCostCentres();
            // The configured default cost centre is selected first. A positive preset cost centre
            // then replaces it and locks the combo.
            cbCostCentre.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCostCenterID;

            if (General.PRESET_COSTCENTER_ID > 0)
            {
                cbCostCentre.SelectedValue = General.PRESET_COSTCENTER_ID;
                cbCostCentre.Enabled = false;
            }
            if (ZenbeVia.Settings.AccountsSettings.MaintainCostCenter)
            {
                lblCostCentre.Visible = cbCostCentre.Visible = true;
            }
            // For these database IDs the default customer is always selected. The setting below
            // can select it again unless the checkbox opts out.
            if (General.DBID_VALUE.Trim() == "TOHE" || General.DBID_VALUE.Trim() == "POLOPATH" || General.DBID_VALUE.Trim() == "CAMS")
            {
                cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
            }
            if (ZenbeVia.Settings.AccountsSettings.SetDefaultCustomerInSales)
            {
                if (!chkNotSetDefaultCustomer.Checked)
                {
                    cbParty.SelectedValue = ZenbeVia.Settings.AccountsSettings.DefaultCustomerLedgerID;
                }
            }
            SetPresetPriceCategory();
        }

        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
            lblGrandTotal.Enabled = true;
        }


        /// <summary>
        /// The grand total label stays enabled here, as it is in EnableControls; only the panels
        /// and the grid are disabled.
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
        /// When cashcredit is false, it shows the cash/credit panel, focuses the cash button and
        /// returns -1 without saving. Otherwise it returns -1 if the header fails, the detail ID if
        /// the details save but accounts do not, the master ID on full success, and 0 if billwise
        /// saving fails.
        /// </summary>
        private long Save_Garrirel()
        {
            long Flag = -1;
            long InvTransMasterID = 0;
            long InvTransDetailsID = 0;
            long AccTransMasterID = 0;
            if (cashcredit)
            {
                pnlCashCredit.Visible = false;
                InvTransMasterID = SaveInvTranMaster();
                if (InvTransMasterID == 0)
                {
                    Msg = Msg + "Transaction Header saving failed" + System.Environment.NewLine;
                }

                // A header ID of 0 or 1 skips the detail save, leaving Flag at -1.
                if (InvTransMasterID > 1)
                {
                    InvTransDetailsID = SaveInvTransDetails(InvTransMasterID);

                    if (InvTransDetailsID > 0)
                    {
                        Flag = InvTransDetailsID;
                        if (VOUCHERTYPE != "CARD")
                        {
                            AccTransMasterID = SaveAccounts(InvTransMasterID);
                            if (AccTransMasterID > 0)
                            {
                                if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                                {
                                    long BillwiseID = SaveBillwiseDetails();
                                    if (BillwiseID == 0)
                                        return 0;
                                }
                                lblLastBillAmount.Text = "Bill Amt - " + lblGrandTotal.Text + " / Bal : " + lblBillBalance.Text;
                                Flag = InvTransMasterID;
                            }
                        }
                    }

                }
                // The flag is cleared after each save attempt, so the next call shows the panel
                // again.
                cashcredit = false;
            }
            else
            {
                pnlCashCredit.Visible = true;
                pnlCashCredit.BringToFront();
                btnCash.Focus();
                return -1;
            }
            return Flag;
        }
        #region Save
        /// <summary>
        /// Returns the master ID on success and 0 on any failure. Failure text is added to Msg. A
        /// positive DB.DBConnectionCloseCount forces 0 even if every step reported success.
        /// </summary>
        private long Save()
        {
            long Flag = -1;
            long InvTransMasterID = 0;
            long InvTransDetailsID = 0;
            long AccTransMasterID = 0;
            lblChecking.Text = "Saving Header";

       
            InvTransMasterID = SaveInvTranMaster();
            lblChecking.Text = "Saving Inv Tran Details";
            #region "Save Invoice"
            // A zero header is reported as a save failure only when connections were closed. In
            // edit mode, a zero header is reported as a duplicate invoice number instead.
            if (InvTransMasterID == 0 && DB.DBConnectionCloseCount > 0)
            {
                Msg = Msg + "Transaction Header saving failed" + Environment.NewLine;
                return 0;
            }
            else if (isEdit &&  InvTransMasterID == 0)
            {
                Msg = Msg + "Invoice Number already Exist" + Environment.NewLine;
                return 0;
            }
            else if (InvTransMasterID == -25)
            {
                Msg = Msg + "You cannot Modify an e-invoiced Document" + Environment.NewLine;
                return 0;
            }
            // Only IDs above 1 count as a saved header; 0, 1 and other negative codes skip the
            // remaining steps.
            if (InvTransMasterID > 1)
            {

                lblChecking.Text = "Saving Inv Tran Master";

                InvTransDetailsID = SaveInvTransDetails(InvTransMasterID);
                lblChecking.Text = "Saving Stock";
                if (InvTransDetailsID > 0)
                {
                    // A failed gift coupon save zeroes the detail ID, so the posting and accounts
                    // steps below are skipped and the final check returns 0.
                    bool res = SaveGiftCouponTransactions(InvTransMasterID);
                    if (!res)
                    {
                        InvTransDetailsID = Flag = 0;
                        Msg += "Failed to Save Stock Details";
                    }
                    }
                    if (InvTransDetailsID > 0)
                    {

                    // UPI/card posting and PostCashMasterID are set only when details and coupons
                    // both succeeded.
                    PostUPI_BankCard(InvTransMasterID);
                    PostCashMasterID = InvTransMasterID;
                }
                if (InvTransDetailsID > 0)
                {
                        if (General.DBID_VALUE == "COGS" && VOUCHERTYPE == "DAILY REGISTER")
                        {
                            Flag = InvTransMasterID;
                        }
                        else
                        {
                            // CARD vouchers skip ledger posting. AccTransMasterID is set to 1 so
                            // the final check below does not treat the missing accounts entry as a
                            // failure.
                            if (VOUCHERTYPE != "CARD")
                            {
                                AccTransMasterID = SaveAccounts(InvTransMasterID);
                                if (AccTransMasterID > 0)
                                {
                                    // Billwise details are saved only for parties whose ledger is
                                    // billwise. A 0 result returns 0 at once, after the header,
                                    // details and accounts have already been saved.
                                    if (new CydaVo.Masters.AccountLedgers().IsLedgerBillwiseApplicable(cbParty.SelectedValue.ToString()))
                                    {
                                        long BillwiseID = SaveBillwiseDetails();
                                        if (BillwiseID == 0)
                                            return 0;
                                    }
                                    lblLastBillAmount.Text = "Bill Amt - " + lblGrandTotal.Text + " / Bal : " + lblBillBalance.Text;
                                    Flag = InvTransMasterID;
                                }
                            }
                            else
                            {
                                AccTransMasterID = 1;
                                Flag = InvTransMasterID;
                            }

                        }

                }
            }

                // Outside POLO, both details and accounts must have succeeded. POLO only requires
                // the details.
                if (General.DBID_VALUE != "POLO" )
                {
                    if ((InvTransDetailsID == 0 || AccTransMasterID == 0) || DB.DBConnectionCloseCount > 0)
                        Flag = 0;
                }
            else
            {
                if ((InvTransDetailsID == 0  ) || DB.DBConnectionCloseCount > 0)
                    Flag = 0;
            }
                return Flag;

            #endregion
            }
        #endregion

        #region  Save Master

        /// <summary>
        /// Copies the form's controls into an InventoryTransactionMaster and returns the result of
        /// SaveMaster. Any exception while reading controls or saving returns 0, which Save reports
        /// as a header failure.
        /// </summary>
        private long SaveInvTranMaster()
        {

            IxdeNex.Transaction.InventoryTransactionMaster M = new IxdeNex.Transaction.InventoryTransactionMaster();
            M._GUID = GuId_Transaction; 
            long Flag = 0;
            try
            {
                // Privilege points are calculated before the privilege fields are read further
                // down.
                CalulatePrivPoints();

                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && FORMTYPE == "SALES")
                {
                    // For KSA e-invoicing on sales, item tax details are loaded from the grid
                    // using the bill discount, where empty text counts as 0.
                    M.LoadItemTaxDetails(ref M, ref dgvInventory, Convert.ToDecimal("0" + txtBillDiscount.Text), false);
                }
                #region Master Save

                // ID 0 requests a new header; in edit mode the loaded header ID is reused.
                if (!isEdit)
                {
                    M.InvTransactionMasterID = 0;
                }
                else
                {
                    M.InvTransactionMasterID = InvTransMasterID;
                }
                // An empty party name falls back to the party combo's text, which is also written
                // back into the textbox.
                if (txtPartyName.Text == "")
                    txtPartyName.Text = cbParty.Text;
                M.TransactionDate = dtpTransDate.Value;
                M.ActiveStatus = true;
                M.Address1 = txtAddress.Text;
                M.Address2 = Address2;
                M.Address3 = Address3;
                M.Address4 = txtMobileNo.Text;
                M.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                M.AdjustMentType = "S";
                M.StockUpdate = AllowStockUpdate;
                M.Amount = 0;
                M.BillDiscount = General.Val(txtBillDiscount.Text);
                M.CashReceived = General.Val(txtCashRcvd.Text);
                M.CashReturned = 0;
                M.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                M.PartyName = txtPartyName.Text;
                M.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                M.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);

                // A selected credit account replaces the default sales account as the inventory
                // ledger.
                if (Convert.ToInt64(cbCreditAccount.SelectedValue) > 0)
                {
                    M.InventoryLedgerID = Convert.ToInt64(cbCreditAccount.SelectedValue);
                }

                M.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                M.ReferalAgentID = 0;
                M.Remarks = txtRemarks.Text;
                M.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                M.SalesManID = M.EmployeeID;
                M.EmployeeIncentive = 0;
                // If the warehouse combo shows no text, warehouse 1 is used.
                if (cbWarehouse.Text != "")
                    M.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                else
                    M.FromWarehouseID = 1;

                M.DespatchDate = dtpDespatch.Value;
                M.DespatchDocumentNumber = txtDespatchNo.Text;
                M.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue?.ToString());
                M.OrderNumber = Convert.ToInt64(General.Val(txtOrderNo.Text));
                M.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
                M.OrderDate = dtpOrder.Value.Date;
                M.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                M.QuotationDate = dtpQuotation.Value.Date;
                M.PurchaseInvoiceNumber = txtPINo.Text;
                M.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                M.DeliveryNoteNumber = txtRefNumber.Text;
                M.DeliveryDate = dtpRefDate.Value.Date;
                M.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue?.ToString());
                M.GatePassNo = txtGatePassNo.Text;
                M.DueDays = General.Val(txtDueDays.Text);
                M.DueDate = dtpDueDate.Value.Date;
                M.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue?.ToString());
                M.SalesManIncentive = General.Val(txtSalesmanInc.Text);
                M.VoucherNumber = this.txtVrNumber.Text;
                M.VoucherPrefix = txtVrPrefix.Text;
                M.VoucherForm = FORMTYPE;
                M.VoucherType = VOUCHERTYPE;
                M.SRAmount = General.Val(txtSRAmount.Text);


                M.TotalGross = dgvInventory.CalculateColumnSum("Gross");
                M.TotalDiscount = dgvInventory.CalculateColumnSum("Discount");
                M.VatAmount = General.Val(lblTotTax.Text);
                M.GrandTotal = General.Val(lblGrandTotal.Text);
                // This CashReturned value is recomputed further down, once the payment amounts are
                // settled.
                M.CashReturned = M.CashReceived - M.GrandTotal;
                M.IsLocked = chkIsLocked.Checked;

                M.PrivilageCardId = PrivilageCardID;
                M.PrivilageAddAMount = General.Val(txtAddPrvAmount.Text);
                M.PrivilageRedeem = General.Val(txtRedeem.Text);
                M.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);

                // Incentive is a percentage of the grand total. For example, a total of 2000 at 2
                // gives 40, replacing the value from the textbox.
                if (ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0)
                    M.SalesManIncentive = General.Val(lblGrandTotal.Text) * (General.Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100);

                // Unlike the "0"-prefixed conversions, these throw on empty or non-numeric text,
                // and the catch below then turns that into a 0 result.
                M.CashAmt = Convert.ToDouble(txtCashRcvd.Text);
                M.BankAmt = Convert.ToDouble(txtCardAmt.Text);
                M.CouponAmt = General.Val(lblCouponAmt.Text);
                // Only parties outside cash and bank get a credit amount. For example, grand total
                // 1000 with cash 300, bank 200 and coupon 0 gives credit 500; a negative remainder
                // becomes 0.
                if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    M.CreditAmt = Convert.ToDouble(lblGrandTotal.Text) - M.CashAmt - M.BankAmt - M.CouponAmt;

                    if (M.CreditAmt < 0)
                        M.CreditAmt = 0;
                }



                // For TONNEY the whole grand total is booked as credit and cash is zeroed.
                if (General.DBID_VALUE.Trim() == "TONNEY")
                {
                    M.CreditAmt = Convert.ToDouble(lblGrandTotal.Text);
                    M.CashAmt = 0;
                }

                // Change is what was tendered beyond the total. For example, cash 1200 on a 1000
                // total gives 200 returned, and cash is reduced to 1000.
                M.CashReturned = M.CashAmt + M.BankAmt + M.SRAmount + M.CouponAmt - M.GrandTotal;

                if (M.CashReturned > 0)
                {
                    M.CashAmt = M.CashAmt - M.CashReturned;
                }

                M.CostCentreID = Convert.ToInt32("0" + cbCostCentre.SelectedValue?.ToString());


                if (rbCredit.Checked)
                {
                    M.CashOrCredit = "CREDIT";

                }
                else
                {
                    M.CashOrCredit = "CASH";
                }
                M.IsInvoiced = true;
                M.TokenNumber = txtVatNumber.Text;

                // Outside COGS, cash is recomputed as the remainder of the total. For example,
                // 1000 total, bank 200, credit 500 and coupon 0 gives cash 300, replacing the
                // value set above.
                if (General.DBID_VALUE == "COGS")
                {
                    M.IsInvoiced = false;
                }
                else
                {
                    M.CashAmt = M.GrandTotal - M.BankAmt - M.CreditAmt - M.CouponAmt;
                }
                M.TotalProfit = dgvInventory.CalculateColumnSum("Profit");
                if (Convert.ToInt32("0" + cbProject.SelectedValue?.ToString()) > 0)
                {
                    M.ProjectID = Convert.ToInt32("0" + cbProject.SelectedValue?.ToString());
                }
                else
                {
                    M.ProjectID = 0;
                }

                #region "Invoice"
                // KSA sales invoices dated on or after the cutoff in the condition below are
                // locked. An empty customer type defaults to B2B and is shown on the label.
                if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice && FORMTYPE == "SALES" && VOUCHERTYPE == "INVOICE")
                {
                    if (M.TransactionDate >= new DateTime(2021, 12, 4))
                    {
                        M.IsLocked = true;
                    }

                    if (CUSTOMER_TYPE == "")
                    {
                        lblCustomerType.Text = CUSTOMER_TYPE = "B2B";
                        M.CUSTOMER_TYPE = "B2B";
                    }

                }
                #endregion "Invoice"
                M.AdvanceAmt = ADVANCE_AMT_FROM_SO;
                // The form's customer type is copied again here, so the B2B default above reaches
                // M only through CUSTOMER_TYPE.
                M.CUSTOMER_TYPE = CUSTOMER_TYPE;

                // For VMK the lock is taken from the checkbox again, overriding the KSA lock set
                // above.
                if (General.DBID_VALUE == "VMK")
                {
                    M.IsLocked = chkIsLocked.Checked;
                }
                // Stock notes are never locked, and the customer type is cleared on both the
                // header and the form.
                if (FORMTYPE == "STOCK_NOTE")
                {
                    M.IsLocked = false;
                    M.CUSTOMER_TYPE = CUSTOMER_TYPE = "";
                }

                M.TaxOnDiscount = Convert.ToDouble("0" + txtTaxOnDisc.Text);
                // A positive draft ID links this invoice to the draft it came from.
                if (SalesDraftTransactionMasterID > 0)
                    M.DraftTransactionMasterID = SalesDraftTransactionMasterID;
                M.RandomKey = RandomKey;
                Flag = M.SaveMaster();


                #endregion

            }
            catch (Exception)
            {
                // Any exception yields 0, the same value as a failed header save.
                Flag = 0;
            }
            return Flag;
        }
                        
        #endregion

      
        #endregion

    }
}
#endregion
