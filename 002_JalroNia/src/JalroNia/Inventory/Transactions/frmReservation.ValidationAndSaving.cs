/*
 * Sets up the reservation form's grid, defaults and rights, checks the header before saving, and
 * writes a reservation as an inventory master record, detail records for the filled grid rows, and
 * an accounts voucher when cash or card is entered. Save drives the chain. SaveInvTranMaster reads
 * header controls, grid sums and settings into a master object. SaveInvTransDetails writes each
 * filled grid row against the returned master ID. SaveAccounts then adds an accounts master and
 * its detail line tied to the same ID. Each step signals failure with 0, and several steps also
 * treat a nonzero ZenbeVia.DB.DBConnectionCloseCount as failure; Validate ends by recomputing the
 * grid summary and calling CalculateTotal, so it belongs before Save.
 */
using System;
using System.Windows.Forms;
using IxdeNex;
using IxdeNex.Transaction;
using CydaVo.Masters;
using CydaVo.Transactions;

namespace JalroNia.Inventory.Transactions
{
    public partial class frmReservation : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Marks the product name column as the grid's required column and registers which columns
        /// get running totals and which ones the user may type into. Sorting is turned off for
        /// every column so rows stay in entry order; the save loop stops at the first row whose
        /// product name is blank, so a blank row moved upward would cut the save short.
        /// </summary>
        private void InitializeSummaryColumns()
        {
            dgvInventory.RequiredColumnIndex = dgvInventory.Columns[FormArgs.InventoryTransaction.TransactionDetails.ProductName].Index;

            dgvInventory.ShowAutoSummary = true;
            dgvInventory.AddSummaryColumns(FormArgs.InventoryTransaction.TransactionDetails.Quantity);
            dgvInventory.AddSummaryColumns(FormArgs.InventoryTransaction.TransactionDetails.GrossAmount);
            dgvInventory.AddSummaryColumns(FormArgs.InventoryTransaction.TransactionDetails.NetRate);
            dgvInventory.AddSummaryColumns(FormArgs.InventoryTransaction.TransactionDetails.DiscountAmt1);
            dgvInventory.AddSummaryColumns(FormArgs.InventoryTransaction.TransactionDetails.TotalTaxAmount);
            dgvInventory.AddSummaryColumns(FormArgs.InventoryTransaction.TransactionDetails.AmountInWC);

            dgvInventory.AddUserEntryColumns(FormArgs.InventoryTransaction.TransactionDetails.Quantity);
            dgvInventory.AddUserEntryColumns(FormArgs.InventoryTransaction.TransactionDetails.Free);
            dgvInventory.AddUserEntryColumns(FormArgs.InventoryTransaction.TransactionDetails.RateWithTax);
            dgvInventory.AddUserEntryColumns(FormArgs.InventoryTransaction.TransactionDetails.DiscountPer1);
            dgvInventory.AddUserEntryColumns(FormArgs.InventoryTransaction.TransactionDetails.ProductName);
            dgvInventory.AddUserEntryColumns(FormArgs.InventoryTransaction.TransactionDetails.DiscountAmt1);


            foreach (DataGridViewColumn col in dgvInventory.Columns)
            {
                col.SortMode = DataGridViewColumnSortMode.NotSortable;
            }
        }
        private void InitializeFormSettings()
        {
            // The warehouse picker is shown only when warehouses are maintained; when they are
            // not, the detail save puts every row in warehouse 1.
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;

                // A preset warehouse above zero is selected and locked; otherwise the configured
                // default is selected and left editable.
                if (ZenbeVia.General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = ZenbeVia.General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                }
            }
            // For a logged-in employee the salesman combo is preselected by the employee ID as
            // text, and only administrators and managers keep it editable. Any exception here is
            // ignored so form setup continues.
            if (ZenbeVia.General.EMPLOYEEID > 0)
            {
                try
                {
                    cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                    if (ZenbeVia.General.USERTYPECODE != FormArgs.Admin.Administrator && ZenbeVia.General.USERTYPECODE != FormArgs.Admin.Manager)
                    {
                        cbSalesMan.Enabled = false;
                    }
                }
                catch (Exception)
                {
                }
            }
            // The privilege card button is only ever shown here, never hidden, so its designer
            // visibility holds when the setting is off.
            if (ZenbeVia.Settings.MainSettings.AllowPrivilegeCard)
            {
                btnPrivilageCard.Visible = true;
            }
        }
        /// <summary>
        /// Only disables or hides controls and never turns one back on, so it narrows whatever
        /// state the buttons already have. Outside the financial year, edit, delete and save are
        /// disabled outright and the per-right checks are skipped, which leaves print and the
        /// summary buttons untouched.
        /// </summary>
        private void SetUserRights()
        {
            if (ZenbeVia.General.FINACIALYEARSTATUS == FormArgs.Common.OutOFFinacialYear)
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                // Report shortcut buttons are hidden when the user lacks show rights on the
                // matching report forms.
                if (!ZenbeVia.UserRights.HasShowRight(FormArgs.FormCodes.Reporting.ProductSummary)) tsbProductSummary.Visible = false;
                if (!ZenbeVia.UserRights.HasShowRight(FormArgs.FormCodes.Reporting.PartySummary)) tsbPartySummary.Visible = false;

                // Each action button is checked against this form's FormCode: the add right gates
                // Save, the edit right gates Edit, and so on.
                if (!ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                if (!ZenbeVia.UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!ZenbeVia.UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                if (!ZenbeVia.UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;

            }
        }
        /// <summary>
        /// Returns false on the first failed check. Focus moves to the party or salesman combo when
        /// that check fails, and a missing salesman fails without any message.
        /// </summary>
        private bool Validate()
        {
            int nrows = dgvInventory.FirstFreeRow;
            // When stock updates are not allowed the user must answer Yes to continue, and No
            // cancels the save. Yes only lets validation go on with AllowStockUpdate as it is.
            if (!AllowStockUpdate)
            {
                if (ZenbeVia.General.ShowMessageBox("You are not authorised to make negative Stock!!!\n Do You Want to Set Stock Updation to false", "Stock Update", MessageBoxButtons.YesNo, MessageBoxIcon.Information) == DialogResult.No)
                {
                    return false;
                }
            }
            // A return of 0 from the date check means the transaction date is rejected.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value) == 0)
            {
                ZenbeVia.General.ShowMessageBox(FormArgs.Common.EnterValidTransactionDatess, "Briterel ERP");
                return false;
            }
            // SelectedIndex -1 means nothing from the list is selected.
            if (cbParty.SelectedIndex == -1)
            {
                ZenbeVia.General.ShowMessageBox("Enter Valid Party Name!!!", FormArgs.Common.BriterelERP);
                cbParty.Focus();
                return false;
            }
            if (cbSalesMan.SelectedIndex == -1)
            {
                cbSalesMan.Focus();
                return false;
            }
            // The auto summary is switched on just long enough to recompute the column totals and
            // is then switched off again. CalculateTotal runs only after every check has passed.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
            return true;
        }
        /// <summary>
        /// Reloads each lookup combo, so ledgers, warehouses, employees and vehicles added
        /// elsewhere become selectable.
        /// </summary>
        private void RefreshCombo()
        {
            cbParty.refreshAccountLedgers();
            cbBankAccount.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
        }
        /// <summary>
        /// Unlocks the header panel, grid and amount summary for entry. Items hidden by
        /// DisableControls are not shown again here.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
            lblGrandTotal.Enabled = true;
        }
        /// <summary>
        /// Locks the form for viewing by disabling the header, grid and amount summary and hiding
        /// the inline editor, batch panel and product label. The grand total label stays enabled
        /// here and in EnableControls.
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
        /// Returns the master ID on full success. It returns 0 when the master or detail save fails
        /// or a connection close was counted, and -1 when the inventory records were written but
        /// the accounts voucher failed. Example: master 25, details saved, cash 100 entered,
        /// SaveAccounts returns 0 and no close counted, so nReturn stays -1. Earlier writes are not
        /// undone in this method.
        /// </summary>
        private Int64 Save()
        {
            Int64 nReturn = -1;
            Int64 nMasterID = 0;
            Int64 nDetailID = 0;
            Int64 nPartyAccTransDetailID = 0;
            nMasterID = SaveInvTranMaster();
            if (isEdit)
            {
                // Only an edit reports a failed master save with a message; a failed new save
                // falls through silently to the zero result below.
                if (nMasterID == 0)
                {
                    ZenbeVia.General.ShowMessageBox("Error saving Invetory Transaction!!!\n Master data save error!!!", "");
                }
            }
            // Details are written only for a master ID above 1. An ID of 0 or 1 leaves nDetailID
            // at 0, so the method returns 0.
            if (nMasterID > 1)
            {
                nDetailID = SaveInvTransDetails(nMasterID);
                if (nDetailID > 0)
                {
                    // An accounts voucher is written only when cash plus card exceeds zero; with
                    // neither amount entered, saving the details is enough.
                    if (ZenbeVia.General.Val(txtCashRcvd.Text) + ZenbeVia.General.Val(txtCardAmt.Text) > 0)
                    {
                        Int64 nAccMasterID = SaveAccounts(nMasterID);
                        if (nAccMasterID > 0)
                        {
                            nReturn = nMasterID;
                        }
                    }
                    else
                    {
                        nReturn = nMasterID;
                    }
                }
            }
            // Final gate: if no details were saved, or any connection close was counted during the
            // save, the result becomes 0, overriding even a successful master ID.
            if (nDetailID == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0) nReturn = 0;
            return nReturn;
        }
        private Int64 SaveInvTranMaster()
        {
            Int64 nResult = 0;
            IxdeNex.Transaction.InventoryTransactionMaster IM = new IxdeNex.Transaction.InventoryTransactionMaster();
            try
            {
                // A new transaction goes out with ID 0, while an edit carries InvTransMasterID.
                if (!isEdit)
                {
                    IM.InvTransactionMasterID = 0;
                }
                else
                {
                    IM.InvTransactionMasterID = InvTransMasterID;
                }
                // An empty party name box is filled from the party combo's text, which also
                // changes what the form shows.
                if (txtPartyName.Text == "") txtPartyName.Text = cbParty.Text;
                IM.TransactionDate = dtpTransDate.Value;
                IM.ActiveStatus = true;
                IM.Address1 = txtAddress.Text;
                IM.Address2 = Address2;
                IM.Address3 = Address3;
                IM.Address4 = txtMobileNo.Text;
                IM.AdjustmentAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                IM.AdjustMentType = "+";
                IM.StockUpdate = AllowStockUpdate;
                IM.Amount = 0;
                IM.BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                IM.CashReceived = ZenbeVia.General.Val(txtCashRcvd.Text);
                IM.CashReturned = 0;
                IM.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                IM.PartyName = txtPartyName.Text;
                IM.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                IM.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                IM.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                IM.ReferalAgentID = 0;
                IM.Remarks = txtRemarks.Text;
                IM.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                IM.SalesManID = IM.EmployeeID;
                IM.EmployeeIncentive = 0;
                // Nonempty warehouse text uses the selected value, and empty text falls back to
                // warehouse 1.
                if (cbWarehouse.Text!="") IM.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);else IM.FromWarehouseID = 1;
                IM.DespatchDate = dtpDespatch.Value;
                IM.DespatchDocumentNumber = txtDespatchNo.Text;
                // The "0" prefix turns a null or empty selection into 0 and leaves a number
                // unchanged: "0" + "7" gives "07", which converts to 7. The same pattern is used
                // for the IDs below.
                IM.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue);
                IM.OrderNumber = 0;
                IM.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
                IM.OrderDate = dtpRefDate.Value.Date;
                IM.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                IM.QuotationDate = dtpQuotation.Value.Date;
                IM.PurchaseInvoiceNumber = txtPINo.Text;
                IM.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                IM.DeliveryNoteNumber = txtDeliveryNo.Text;
                IM.DeliveryDate = dtpDelivery.Value.Date;
                IM.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue);
                IM.GatePassNo = txtGatePassNo.Text;
                IM.DueDays = ZenbeVia.General.Val(txtDueDays.Text);
                IM.DueDate = dtpDueDate.Value.Date;
                IM.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue);
                IM.SalesManIncentive = ZenbeVia.General.Val(txtSalesmanInc.Text);
                IM.VoucherNumber = txtVrNumber.Text;
                IM.VoucherPrefix = txtVrPrefix.Text;
                IM.VoucherForm = FORMTYPE;
                IM.VoucherType = VOUCHERTYPE;
                IM.SRAmount =ZenbeVia.General.Val( txtSRAmount.Text);
                // Gross and discount totals come straight from grid column sums, but tax and grand
                // total are read back from the labels, so those labels must already hold current
                // values.
                IM.TotalGross = dgvInventory.CalculateColumnSum(FormArgs.InventoryTransaction.TransactionDetails.GrossAmount);
                IM.TotalDiscount = dgvInventory.CalculateColumnSum(FormArgs.InventoryTransaction.TransactionDetails.DiscountAmt1);
            
                IM.VatAmount = ZenbeVia.General.Val( lblTotTax.Text);
                IM.GrandTotal = ZenbeVia.General.Val( lblGrandTotal.Text);
                IM.CashReturned = IM.CashReceived - IM.GrandTotal; 
                IM.IsLocked = chkIsLocked.Checked;
                IM.PrivilageCardId = PrivilageCardID;
                IM.PrivilageAddAMount =ZenbeVia.General.Val( txtAddPrvAmount.Text);
                IM.PrivilageRedeem = ZenbeVia.General.Val(txtRedeem.Text);
                IM.FinancialYearID =Convert.ToInt32( ZenbeVia.General.FINANCIALYEARID);
                // A positive incentive percentage setting replaces the typed incentive. For
                // example, a grand total of 1000 with a setting of 2 gives 1000 × 2 / 100 = 20.
                if (ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0) IM.SalesManIncentive = ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.General.Val(ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100);

                //Payment
                IM.CashAmt =ZenbeVia.General.Val( txtCashRcvd.Text); 
                IM.BankAmt = ZenbeVia.General.Val(txtCardAmt.Text); 
                // Credit is set only for a party that is not a cash or bank ledger. It is the
                // grand total minus cash and card, and never below 0; a total of 650 with 300 cash
                // and no card gives 350.
                if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank (Convert.ToInt64(cbParty.SelectedValue)))
                {
                    IM.CreditAmt =Convert.ToDouble( lblGrandTotal.Text) - IM.CashAmt - IM.BankAmt;
                    if ( IM.CreditAmt < 0) IM.CreditAmt = 0; 
                }
                // This replaces the earlier CashReturned value. Any overpayment is taken off the
                // cash part: cash 500, card 200 and a total of 650 give CashReturned 50 and
                // CashAmt 450. An underpayment leaves a negative CashReturned and an unchanged
                // CashAmt.
                IM.CashReturned = IM.CashAmt + IM.BankAmt - IM.GrandTotal; 
                if (IM.CashReturned > 0)
                {
                    IM.CashAmt = IM.CashAmt - IM.CashReturned;
                }
                IM.InOut = EatType;
                IM.SeatNumber = SeatNumber;
                // TableID uses the same zero prefix, so an empty table becomes 0.
                IM.TableID = Convert.ToInt32("0" + TableID);
                nResult = IM.SaveMaster();
                if (nResult == 1)
                {
                }
            }
            catch (Exception)
            {
                nResult = 0;
            }
            return nResult;
        }

       
        /// <summary>
        /// Writes grid rows in order through one reused details object, reassigning each row's
        /// fields before SaveDetails. It stops at the first row whose product name is blank, so
        /// rows after a gap are never saved. It returns the last row's result, or 0 as soon as a
        /// row fails or a connection close is counted; a grid with no filled rows also gives 0,
        /// which Save treats as failure.
        /// </summary>
        private Int64 SaveInvTransDetails(Int64 MasterID)
        {

            Int64 nResult = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails IT = new IxdeNex.Transaction.InventoryTransactionsDetails();
            IT.InvTransactionMasterID = MasterID;
            IT.VoucherType = VOUCHERTYPE;
            for (int i = 0; i < dgvInventory.Rows.Count; i++)
            {
                if (dgvInventory.Rows[i].Cells[FormArgs.InventoryTransaction.TransactionDetails.ProductName].FormattedValue.ToString() == "")
                {
                    break;
                }
                IT.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells[FormArgs.InventoryTransaction.TransactionDetails.BatchNumber].Value.ToString());
                IT.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells[FormArgs.InventoryTransaction.TransactionDetails.ProductID].Value.ToString());
                IT.Quantity = ZenbeVia.General.Val( dgvInventory.Rows[i].Cells[FormArgs.InventoryTransaction.TransactionDetails.Quantity].FormattedValue.ToString());
                IT.QtyInNumbers = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells[FormArgs.InventoryTransaction.TransactionDetails.TotalQuantity].FormattedValue.ToString());
                IT.Free = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[FormArgs.InventoryTransaction.TransactionDetails.Free].FormattedValue.ToString());
                IT.CostPerItem =ZenbeVia.General.Val( dgvInventory.Rows[i].Cells[FormArgs.InventoryTransaction.TransactionDetails.PurchaseRate].FormattedValue.ToString());
                IT.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[FormArgs.InventoryTransaction.TransactionDetails.SellingRate].FormattedValue.ToString());
                IT.StockUpdate = AllowStockUpdate;
                IT.TotalProfit = (IT.UnitPrice - IT.CostPerItem)*IT.Quantity;
                IT.RateWithTax =ZenbeVia.General.Val( dgvInventory.Rows[i].Cells[FormArgs.InventoryTransaction.TransactionDetails.RateWithTax].FormattedValue.ToString());
                // A zero tax-inclusive rate falls back to the selling rate.
                if (IT.RateWithTax == 0) IT.RateWithTax = IT.UnitPrice;
                IT.DiscountPer1 =ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[FormArgs.InventoryTransaction.TransactionDetails.DiscountPer1].FormattedValue.ToString());
                IT.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[FormArgs.InventoryTransaction.TransactionDetails.DiscountAmt1].FormattedValue.ToString());
                IT.UnitID =Convert.ToInt32( dgvInventory.Rows[i].Cells[FormArgs.InventoryTransaction.TransactionDetails.UnitID].Value.ToString());
                IT.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[FormArgs.InventoryTransaction.TransactionDetails.Tax1].FormattedValue.ToString());
                IT.CSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[FormArgs.InventoryTransaction.TransactionDetails.Tax2].FormattedValue.ToString());
                IT.CSTAmt = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[FormArgs.InventoryTransaction.TransactionDetails.Tax2Amount].FormattedValue.ToString());
                IT.TotalVatAmount =ZenbeVia.General.Val( dgvInventory.Rows[i].Cells[FormArgs.InventoryTransaction.TransactionDetails.TotalTaxAmount].FormattedValue.ToString());
                IT.GrossValue =ZenbeVia.General.Val( dgvInventory.Rows[i].Cells[FormArgs.InventoryTransaction.TransactionDetails.GrossAmount].FormattedValue.ToString());
                IT.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells[FormArgs.InventoryTransaction.TransactionDetails.NetRate].FormattedValue.ToString());
                IT.NetAmount =ZenbeVia.General.Val( dgvInventory.Rows[i].Cells[FormArgs.InventoryTransaction.TransactionDetails.AmountInWC].FormattedValue.ToString());
                IT.ProductDescription = dgvInventory.Rows[i].Cells[FormArgs.InventoryTransaction.TransactionDetails.Remarks].FormattedValue.ToString();
                IT.InvStatus = "";
                // Profit replaces the simple estimate above: net amount spread over paid plus free
                // units, minus cost scaled by the unit quantity from GetProductUnitQty, times paid
                // units. With net 1100, quantity 10, free 1, cost 80 and unit qty 1, that gives
                // (1100 / 11 − 80) × 10 = 200. The guard avoids dividing by zero when quantity and
                // free are both 0.
                if (IT.Quantity + IT.Free > 0)
                {
                    double unitqty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells[FormArgs.InventoryTransaction.TransactionDetails.BatchNumber].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells[FormArgs.InventoryTransaction.TransactionDetails.UnitID].Value.ToString()));
                    IT.TotalProfit = (IT.NetAmount / (IT.Quantity + IT.Free) - IT.CostPerItem*unitqty) * IT.Quantity;
                }
                else
                {
                    IT.TotalProfit = 0;
                }
                // A salesman kept in the row cell's Tag is used when it is positive; otherwise the
                // header salesman is used. The null-conditional and zero prefix turn a missing
                // value into 0.
                if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells[FormArgs.InventoryTransaction.TransactionDetails.SalesManID].Tag?.ToString()) > 0) IT.SalesManID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells[FormArgs.InventoryTransaction.TransactionDetails.SalesManID].Tag?.ToString()); else IT.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue?.ToString());
                // With warehouses maintained, each row takes the header warehouse; otherwise every
                // row goes to warehouse 1.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    IT.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                }
                else IT.WareHouseID = 1;


                nResult = IT.SaveDetails();
                // A failed row or a counted connection close stops the loop at once, after earlier
                // rows have already been passed to SaveDetails.
                if (nResult == 0 || ZenbeVia.DB.DBConnectionCloseCount>0) return 0;
            }
            return nResult;
        }
        /// <summary>
        /// Writes the accounts master and then its detail line. It returns the accounts master ID
        /// only when both succeed, and 0 otherwise, including on any exception.
        /// </summary>
        private Int64 SaveAccounts(Int64 InvTransMasterID)
        {
            Int64 nResult = 0;
            try
            {
                Int64 nMasterID = SaveAccMaster(InvTransMasterID);
                if (nMasterID > 0)
                {
                    if (SaveAccDetails(nMasterID) > 0)
                    {
                        return nMasterID;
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
            catch (Exception)
            {
                return 0;
            }

        }
        /// <summary>
        /// Builds a posted debit voucher tied to the inventory master ID, with fixed currency, rate
        /// and department values and a new GUID on each call. TotalDebit takes only the cash
        /// received, not the card amount. Returns Save's result, or 0 on an exception.
        /// </summary>
        private Int64 SaveAccMaster(Int64 InvTransMasterID)
        {
            Int64 nResult = 0;
            CydaVo.Transactions.AccTransactionMaster AT = new CydaVo.Transactions.AccTransactionMaster();
            try
            {
                AT.AccTransactionMasterID = 0;
                AT.InvTransactionID = InvTransMasterID;
                AT.BankDate = DateTime.Today;
                AT.CheckBouncedDate = DateTime.Today;
                AT.CommonNarration = "";
                AT.CostCentreID = 0;
                AT.CreditNoteTransID = 0;
                AT.CurrencyID = 1;
                AT.CurrencyRate = 1;
                AT.DebitNoteTransID = 0;
                AT.DepartmentID = 1;
                AT.DueDate = dtpTransDate.Value;
                AT.EmpIncentive = 0;
                AT.EmployeeID = Convert.ToInt32(cbSalesMan.SelectedValue);
                AT.FormType = FORMTYPE;
                AT.isEdit = isEdit;
                AT.IsPosted = true;
                AT.OnlineTrans = "";
                AT.Particulars =cbParty.Text;
                AT.ReferenceDate = dtpRefDate.Value;
                AT.ReferenceNumber = txtMannualInvoiceNumber.Text.Trim();
                AT.Remarks = "";
                AT.DrCr = "Dr";
                AT.TotalDebit =ZenbeVia.General.Val( txtCashRcvd.Text);
                AT.TotalCredit = 0;
                AT.TotDiscount = 0;
                AT.TransactionDate= dtpTransDate.Value;
                // The voucher number is the text box value passed through Val and then converted
                // to Int64.
                AT.VoucherNumber = Convert.ToInt64(ZenbeVia.General.Val(txtVrNumber.Text));
                AT.VoucherPrefix = txtVrPrefix.Text;
                AT.VoucherType = VOUCHERTYPE;
                AT.UUID=System.Guid.NewGuid().ToString();
                 
                nResult = AT.Save();
            }
            catch (Exception)
            {
                nResult = 0;
            }
            return nResult;
        }
        /// <summary>
        /// Fills the shared fields of a debit detail line under the given accounts master and
        /// passes it by ref to SavePartyAccountDetails. It returns that result, and 0 means
        /// failure.
        /// </summary>
        private Int64 SaveAccDetails(Int64 MasterID)
        {
            Int64 nResult = 0;
            long PartyAccTransDetailID = 0;
            CydaVo.Transactions.AccTransactionDetails AD = new CydaVo.Transactions.AccTransactionDetails();
            AD.AccTransactionMasterID = MasterID;
            AD.AdjAmount = 0;
            AD.BankDate = Convert.ToDateTime("01/01/2000");
            AD.CheckStatus = "Due";
            AD.ChequeNumber = "";
            AD.CurrencyID = 1;
            AD.Discount = 0;
            AD.ExchangeRate = 1;
            AD.Incentives = 0;
            AD.isDisplay = true;
            AD.isDr = true;
            AD.Narration = "";
            AD.ProjectSiteID = 0; 
            nResult = SavePartyAccountDetails(ref AD);
            if (nResult == 0) return 0;
            
            return nResult;
        }
        /// <summary>
        /// Fills a detail line for the card amount against the bank account combo. The related and
        /// particulars ledger is the party when the party is not a cash or bank ledger, and the
        /// default sales account otherwise. The saved ID is also kept in PartyAccTransDetailID.
        /// </summary>
        private Int64 SavePartyBankAccountDetails(ref CydaVo.Transactions.AccTransactionDetails TD)
        {
            Int64 nResult = 0;

            TD.RelatedLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount );
            
            if(!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
            {
                TD.RelatedLedgerID = Convert.ToInt64(cbParty.SelectedValue);
            }

            TD.LedgerID = Convert.ToInt64(cbBankAccount.SelectedValue);
            TD.Amount = ZenbeVia.General.Val(txtCardAmt.Text); 
            TD.ParticularsLedgerID = TD.RelatedLedgerID;

            nResult = TD.Save();
            PartyAccTransDetailID = nResult;
            return nResult;
        }
    }
}
