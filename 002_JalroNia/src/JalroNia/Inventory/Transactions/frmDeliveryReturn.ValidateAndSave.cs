/*
 * Validates, saves and sets up a delivery-return voucher entered on this form.
 * InitializeFormSettings and SetUserRights adjust warehouse, privilege-card and button state from
 * settings, the financial-year status and user rights. Validate checks the date, closed periods,
 * party, salesman and grid rows, then recalculates the totals. Save calls SaveInvTranMaster first
 * and passes the new master id to SaveInvTransDetails, which writes one detail record per entered
 * grid row. Both save steps report failure as 0 and append a label to the shared Msg field, and
 * both treat a positive DBConnectionCloseCount as failure.
 */
using System;
using System.Windows.Forms;
using ZenbeVia;
using DevExpress.XtraGrid.Columns;
using ZenbeVia.Windows.Forms;
using Newtonsoft.Json;
using System.IO.Compression;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmDeliveryReturn : ZenbeVia.Windows.Forms.Form
    {       
        /// <summary>
        /// Chooses the warehouse only when warehouses are maintained: a preset warehouse wins and
        /// locks the combo; otherwise, outside the Finance business type, a sales-counter warehouse
        /// is used if counters are allowed and one is set, else the inventory default warehouse.
        /// </summary>
        private void InitializeFormSettings()
        {
            if (Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                // A preset warehouse id of 0 or less counts as not set, so the counter and default
                // rules below are tried instead.
                if (General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = (long)General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;

                }
                else
                {
                    if (Settings.MainSettings.BusinessType != "Finance")
                    {
                        if (Settings.AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
                        {
                            cbWarehouse.SelectedValue = (long)General.COUNTERWISEWAREHOUSEID;
                            // The counter warehouse is locked only for this one database id; for
                            // any other database the user may still change it.
                            if (General.DBID_VALUE.Trim() == "DB_PYRAMID")
                            {
                                cbWarehouse.Enabled = false;
                            }
                        }
                        else
                        {
                            cbWarehouse.SelectedValue = Settings.InventorySettings.defaultWareHouse;
                        }
                    }
                }
            }

            if (Settings.MainSettings.AllowPrivilegeCard)
            {
                btnPrivilageCard.Visible = true;
            }
        }
        /// <summary>
        /// A closed financial year disables edit, delete and save whatever rights the user holds,
        /// and the rights checks in the else branch are skipped. Print stays as it was in that
        /// case.
        /// </summary>
        private void SetUserRights()
        {
            if (General.FINACIALYEARSTATUS == "CLOSED")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                // The two summary toolbar buttons depend on report rights under their own codes;
                // add, edit, delete and print rights are looked up by this form's FormCode.
                if (!UserRights.HasShowRight("RPTSTKDHSMRY"))
                    tsbProductSummary.Visible = false;

                if (!UserRights.HasShowRight("RPTPRTHSMRY"))
                    tsbPartySummary.Visible = false;

                if (!UserRights.HasAddRight(FormCode))
                    btnSave.Enabled = false;

                if (!UserRights.HasEditRight(FormCode))
                    btnEdit.Enabled = false;

                if (!UserRights.HasDeleteRight(FormCode))
                    btnDelete.Enabled = false;

                if (!UserRights.HasPrintRight(FormCode))
                    btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Returns false at the first failed check, after showing a message or moving focus. When
        /// every check passes it recalculates the grid summary and the totals, so the save that
        /// follows reads current values.
        /// </summary>
        private bool Validate()
        {
            int n;
            // Rows with an index below FirstFreeRow are treated as the entered lines. The loops
            // below check them, and rows from this index onward must have no item code.
            n = dgvInventory.FirstFreeRow;
            // A result of 0 from the date check means the date is outside the allowed range.
            if (General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("Invalid Date.....Date must be between Current Financial Year or Current date. Outside this range you can't Save or edit Any Transactions", "Briterel Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }

            // When the voucher was loaded from a linked delivery record (PDTInvTransMasterID above
            // 0), a status of 0 for that record blocks the save.
            if (PDTInvTransMasterID > 0)
            {
                int invstatus = 0;
                invstatus= new IxdeNex.Transaction.InventoryTransactionMaster().GetIsInvTransactionIsActiveOrInvoiced(PDTInvTransMasterID);
                if(invstatus==0)
                {
                    General.ShowMessageBox("Your Delivery Notes not yet saved or change activestatus to save", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;

                }
            }
            //Prevent saving if Grand total is Less than 0
            if (General.Val(lblGrandTotal.Text)<0)
            {
                General.ShowMessageBox("Your Grand total is less than 0", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }

            // The inventory closed date bounds both the new date and, on edit, the stored date. A
            // transaction dated on or before it cannot be saved.
            DateTime closedDate = new IxdeNex.Transaction.InvAccTransactions().GetClosedDate("INVENTORY");
            if (closedDate.Date >= dtpTransDate.Value.Date)
            {
                General.ShowMessageBox("Transaction date falls in a closed period..Cannot Proceed..", "Briterel Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                return false;
            }

            // On edit the original date (PrevTransDate) is checked as well, so an entry that
            // already lies in a closed period cannot be changed just by moving its date forward.
            if (isEdit)
            {
                if (closedDate.Date >= PrevTransDate)
                {
                    General.ShowMessageBox("Trans-date above of this transaction already contains later transaction..Cannot Proceed..", "Briterel Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }

            if (cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox("Enter a Valid Party", "Briterel Prompt", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                cbParty.Focus();
                return false;
            }

            // A missing salesman stops the save with no message; only the focus moves to the
            // combo.
            if (cbSalesMan.SelectedIndex == -1)
            {
                cbSalesMan.Focus();
                return false;
            }

            #region Zero quantit alert
            // The user is asked only when both quantity and free quantity are zero. A row with
            // quantity 0 and free 2 passes without a prompt. Answering No selects that row's
            // item-code cell.
            for (int i = 0; i < n; i++)
            {
                if (General.Val(dgvInventory.Rows[i].Cells["colQuantity"].FormattedValue.ToString()) == 0)
                {
                    if (General.Val(dgvInventory.Rows[i].Cells["colFree"].FormattedValue.ToString()) == 0)
                    {
                        if (General.ShowMessageBox("Row " + (i + 1).ToString() + ": Quantity is Zero.. Do you want to Continue ?", "Briterel Prompt", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly) == DialogResult.No)
                        {
                            dgvInventory.CurrentCell = dgvInventory["ItemCode", i];
                            return false;
                        }
                    }
                }
            }
            // A zero rate in any entered row stops the save after the message, whatever button the
            // message shows.
            for (int i = 0; i < n; i++)
            {
                if (General.Val(dgvInventory.Rows[i].Cells["colRate"].FormattedValue.ToString()) == 0)
                {
                    General.ShowMessageBox("Row " + (i + 1).ToString() + ": Rate can not be Zero.. press OK to Save Sales.. Cancel to Amendand ?", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }
            #endregion

            // Any item code found at or after FirstFreeRow means a gap among the lines. The
            // message names row n + 1, the first free row, not the row where the code was found.
            for (int i = n; i < dgvInventory.Rows.Count; i++)
            {
                if (dgvInventory.Rows[i].Cells["ItemCode"].FormattedValue.ToString() != "")
                {
                    General.ShowMessageBox("Enter the Products in the Order of code - Missing in Row " + (n + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly);
                    return false;
                }
            }

            // The auto summary is switched on only for this one calculation and then switched off
            // again.
            dgvInventory.ShowAutoSummary = true;
            dgvInventory.CalculateAutoSummary();
            dgvInventory.ShowAutoSummary = false;
            CalculateTotal();
            return true;
        }

        /// <summary>
        /// Reloads every lookup combo from its source. setwarehouse runs straight after the
        /// warehouse list is reloaded.
        /// </summary>
        private void RefreshCombo()
        {

            cbParty.refreshAccountLedgers();
            cbBankAccount.refreshAccountLedgers();
            cbWarehouse.RefreshWarehouse(true);
            setwarehouse();
            cbDriver.RefreshEmployees();
            cbDeliveryman.RefreshEmployees();
            cbVehicle.RefreshVehicles();
        }

        /// <summary>
        /// Enables the header panel, grid and amount summary for data entry.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
            lblGrandTotal.Enabled = true;
        }

        /// <summary>
        /// Locks the header, grid and amount summary and hides the inline editor, batch panel and
        /// product name label. The grand total label is set enabled.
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
        /// Returns the master id when both the master and at least one detail row were saved,
        /// otherwise 0. Trace: master 57 with details id 120 and no closed connections returns 57;
        /// details 0 or any closed connection returns 0.
        /// </summary>
        private long Save()
        {

            long ret = -1;

            long invTransMasterID = 0;
            long intTransDetailsID = 0;
            long intAccTransID = 0;

            invTransMasterID = SaveInvTranMaster();

            // A master id of 0 together with a closed connection, or a master id of 0 on edit,
            // stops before any details are written and appends a label to Msg.
            if ((invTransMasterID == 0) && (ZenbeVia.DB.DBConnectionCloseCount > 0))
            {
                Msg = Msg + "TransMaster" + System.Environment.NewLine;
                return 0;
            }
            else if (isEdit && (invTransMasterID == 0))
            {
                Msg = Msg + "TransMaster Edit " + System.Environment.NewLine;
                return 0;
            }
            else if (invTransMasterID > 1)
            {
                intTransDetailsID = SaveInvTransDetails(invTransMasterID);

                if ((intTransDetailsID > 0))
                    ret = invTransMasterID;
            }
            else
            {
                intTransDetailsID = 0;

            }
            // This final check also catches a connection closed while the details were being
            // saved.
            if (intTransDetailsID == 0 || (ZenbeVia.DB.DBConnectionCloseCount > 0))
                ret = 0;

            return ret;
        }



        /// <summary>
        /// Copies the header fields into a new master object and saves it. It returns the id from
        /// SaveMaster, or 0 if any exception is thrown, for example when the round-amount, cash or
        /// card text is not a number.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long ret = 0;

            IxdeNex.Transaction.InventoryTransactionMaster InvTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            InvTransMaster._GUID = GuId_Transaction;
            try
            {
                // Id 0 is passed for a new voucher; on edit the loaded InvTransMasterID is passed.
                if (!isEdit)
                {
                    InvTransMaster.InvTransactionMasterID = 0;
                }
                else
                {
                    InvTransMaster.InvTransactionMasterID = InvTransMasterID;
                }

                // An empty party name is filled from the party combo text, and the filled value
                // stays visible on the form.
                if (txtPartyName.Text == "")
                    txtPartyName.Text = cbParty.Text;

                InvTransMaster.TransactionDate = dtpTransDate.Value;
                InvTransMaster.ActiveStatus = true;
                InvTransMaster.Address1 = txtAddress.Text;
                InvTransMaster.Address2 = InvTransMaster.Address3 = InvTransMaster.Address4 = "";
                InvTransMaster.AdjustmentAmount = General.Val(txtAdditionalAmount.Text);
                InvTransMaster.AdjustMentType = "PERCENTAGE";
                InvTransMaster.Amount = 0;
                InvTransMaster.BillDiscount = General.Val(txtBillDiscount.Text);
                InvTransMaster.CashReceived = General.Val(txtCashRcvd.Text);
                InvTransMaster.CashReturned = 0;
                InvTransMaster.PriceCategoryID =Convert.ToInt32(cbPriceCategory.SelectedValue);
                InvTransMaster.PartyName = txtPartyName.Text;
                InvTransMaster.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                InvTransMaster.InventoryLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
                InvTransMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                InvTransMaster.ReferalAgentID = 0;
                InvTransMaster.Remarks = txtRemarks.Text;
                InvTransMaster.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                InvTransMaster.SalesManID = InvTransMaster.EmployeeID;
                InvTransMaster.EmployeeIncentive = 0;
                // Prefixing "0" turns a null or empty selected value into 0 and leaves a number
                // unchanged: "0" + 5 gives "05", which converts to 5. With an empty warehouse
                // text, warehouse 1 is used.
                if (cbWarehouse.Text != "")
                    InvTransMaster.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                else
                    InvTransMaster.FromWarehouseID = 1;
                InvTransMaster.DespatchDate = dtpDespatch.Value;
                InvTransMaster.DespatchDocumentNumber = txtDespatchNo.Text;
                InvTransMaster.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue);
                InvTransMaster.OrderNumber = 0;
                InvTransMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
                InvTransMaster.OrderDate = dtpOrder.Value.Date;
                InvTransMaster.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                InvTransMaster.QuotationDate = dtpQuotation.Value.Date;
                InvTransMaster.PurchaseInvoiceNumber = txtPINo.Text;
                InvTransMaster.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                InvTransMaster.DeliveryNoteNumber = txtDeliveryNo.Text;
                InvTransMaster.DeliveryDate = dtpDelivery.Value.Date;
                InvTransMaster.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue);
                InvTransMaster.GatePassNo = txtGatePassNo.Text;
                InvTransMaster.DueDays = General.Val(txtDueDays.Text);
                InvTransMaster.DueDate = dtpDueDate.Value.Date;
                InvTransMaster.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue);
                InvTransMaster.SalesManIncentive = General.Val(txtSalesmanInc.Text);
                InvTransMaster.VoucherNumber = txtVrNumber.Text;
                InvTransMaster.VoucherPrefix = txtVrPrefix.Text;
                InvTransMaster.VoucherForm = FORMTYPE;
                InvTransMaster.VoucherType = VOUCHERTYPE;
                InvTransMaster.SRAmount = General.Val(txtSRAmount.Text);
                // Gross and discount totals are summed from the grid columns; tax and grand total
                // are read from the labels filled by CalculateTotal.
                InvTransMaster.TotalGross = dgvInventory.CalculateColumnSum("colGrossValue");
                InvTransMaster.TotalDiscount = dgvInventory.CalculateColumnSum("colDiscAmt1");
                InvTransMaster.VatAmount = General.Val(lblTotTax.Text);
                InvTransMaster.GrandTotal = General.Val(lblGrandTotal.Text);
                // This CashReturned value is recalculated further down from the cash and card
                // amounts, which replace it.
                InvTransMaster.CashReturned = InvTransMaster.CashReceived - InvTransMaster.GrandTotal;
                InvTransMaster.IsLocked = chkIsLocked.Checked;
                InvTransMaster.PrivilageCardId = PrivilageCardID;
                InvTransMaster.PrivilageAddAMount = General.Val(txtAddPrvAmount.Text);
                InvTransMaster.PrivilageRedeem = General.Val(txtRedeem.Text);
                InvTransMaster.Address4 = txtMobileNo.Text;
                InvTransMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                //to calculate salesman incentive 
                if (Settings.AccountsSettings.SalesmanIncentive > 0)
                    InvTransMaster.SalesManIncentive = General.Val(lblGrandTotal.Text) * ((General.Val(Settings.AccountsSettings.SalesmanIncentive)) / 100);

                InvTransMaster.CashAmt = Convert.ToDouble(txtCashRcvd.Text);
                InvTransMaster.BankAmt= Convert.ToDouble(txtCardAmt.Text);

              // Credit is recorded only when the party ledger is not a cash or bank ledger. For
              // example, grand 1000, cash 300 and card 200 gives credit 500. A negative result is
              // set to 0.
              if(!(new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue))))
                    {
                        InvTransMaster.CreditAmt = Convert.ToDouble(lblGrandTotal.Text) -InvTransMaster.CashAmt - InvTransMaster.BankAmt;
                        if (InvTransMaster.CreditAmt < 0)
                            InvTransMaster.CreditAmt = 0;
                }

                // Any overpayment reduces the recorded cash amount. For example, cash 1200, card 0
                // and grand 1000 give 200 returned, so the cash amount becomes 1000. The amount
                // returned can be negative, and then cash is left unchanged.
                InvTransMaster.CashReturned = InvTransMaster.CashAmt+InvTransMaster.BankAmt-InvTransMaster.GrandTotal;
                if(InvTransMaster.CashReturned > 0)
                {
                    InvTransMaster.CashAmt = InvTransMaster.CashAmt - InvTransMaster.CashReturned;
                }
                InvTransMaster.IsInvoiced = false;
                InvTransMaster.RandomKey = RandomKey;
                ret = InvTransMaster.SaveMaster();
                // After a successful save, the linked delivery record is marked as invoiced for
                // the current branch.
                if (ret > 0 &&  PDTInvTransMasterID>0)
                {
                    InvTransMaster.UpdatePDTInvoiced(PDTInvTransMasterID,General.BRANCHID);
                }
            }

            catch (Exception)
            {
                ret = 0;
            }
            return ret;
        }


        /// <summary>
        /// Reuses one detail object for all rows. For each entered row up to FirstFreeRow it sets
        /// the fields and calls SaveDetails. It returns the id of the last saved row, or 0 if no
        /// row was saved or any save failed.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long ret = 0;

            IxdeNex.Transaction.InventoryTransactionsDetails IntTransDetails = new IxdeNex.Transaction.InventoryTransactionsDetails();
            IntTransDetails.InvTransactionMasterID = MasterID;
            IntTransDetails.VoucherType = VOUCHERTYPE;
            long id = 0;
            int rows = dgvInventory.FirstFreeRow;
            for (int i = 0; i < rows; i++)
            {
                // Stops at the first row with no item code, so later rows are not written.
                if (dgvInventory.Rows[i].Cells["ItemCode"].FormattedValue.ToString() == "")
                {
                    break;
                }

                IntTransDetails.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                IntTransDetails.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["colProductID"].Value.ToString());
                IntTransDetails.Quantity = General.Val(dgvInventory.Rows[i].Cells["colQuantity"].FormattedValue.ToString());
                IntTransDetails.Free = General.Val(dgvInventory.Rows[i].Cells["colFree"].FormattedValue.ToString());
                IntTransDetails.CostPerItem = General.Val(dgvInventory.Rows[i].Cells["colCostPriceperitem"].FormattedValue.ToString());
                IntTransDetails.UnitPrice = General.Val(dgvInventory.Rows[i].Cells["colRate"].FormattedValue.ToString());

                // This price-minus-cost profit is replaced below by the figure based on the net
                // amount.
                IntTransDetails.TotalProfit = (IntTransDetails.UnitPrice - IntTransDetails.CostPerItem) * IntTransDetails.Quantity;
                IntTransDetails.RateWithTax = General.Val(dgvInventory.Rows[i].Cells["colRateWithTax"].FormattedValue.ToString());
                if (IntTransDetails.RateWithTax == 0)
                    IntTransDetails.RateWithTax = IntTransDetails.UnitPrice;
                IntTransDetails.DiscountPer1 = General.Val(dgvInventory.Rows[i].Cells["colDiscPercentage"].FormattedValue.ToString());
                IntTransDetails.DiscountAmt1 = General.Val(dgvInventory.Rows[i].Cells["colDiscAmt1"].FormattedValue.ToString());
                IntTransDetails.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["colunitid"].Value.ToString());
                IntTransDetails.VatPercentage = General.Val(dgvInventory.Rows[i].Cells["colVatper"].FormattedValue.ToString());
                IntTransDetails.CSTPerc = General.Val(dgvInventory.Rows[i].Cells["colCSTPer"].FormattedValue.ToString());
                IntTransDetails.CSTAmt = General.Val(dgvInventory.Rows[i].Cells["colCSTAmt"].FormattedValue.ToString());
                IntTransDetails.TotalVatAmount = General.Val(dgvInventory.Rows[i].Cells["colTotalVatAmount"].FormattedValue.ToString());
                IntTransDetails.GrossValue = General.Val(dgvInventory.Rows[i].Cells["colGrossValue"].FormattedValue.ToString());
                IntTransDetails.NetValue = General.Val(dgvInventory.Rows[i].Cells["colNetvalue"].FormattedValue.ToString());
                IntTransDetails.NetAmount = General.Val(dgvInventory.Rows[i].Cells["colNetAmount"].FormattedValue.ToString());
                IntTransDetails.ProductDescription = dgvInventory.Rows[i].Cells["colDescription"].FormattedValue.ToString();
                
                IntTransDetails.InvStatus = "";
               
                // Profit is the net amount per unit, counting free units, less the cost scaled by
                // the unit's quantity, times the charged quantity. Net 1100 over 10 + 1 units is
                // 100 each; cost 8 times unit quantity 12 is 96; so (100 - 96) * 10 gives 40. Zero
                // total quantity gives 0 and avoids dividing by zero.
                if ((IntTransDetails.Quantity + IntTransDetails.Free) > 0)
                {
                    double productunitqty = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["colunitid"].Value.ToString()));
                    IntTransDetails.TotalProfit = ((IntTransDetails.NetAmount / (IntTransDetails.Quantity + IntTransDetails.Free)) - (IntTransDetails.CostPerItem * productunitqty)) * IntTransDetails.Quantity;
                }
                else
                {
                    IntTransDetails.TotalProfit = 0;
                }

                // A salesman id stored in the row's cell Tag overrides the header salesman for
                // that row.
                if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["colSalesmanID"].Tag?.ToString()) > 0)
                    IntTransDetails.SalesManID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["colSalesmanID"].Tag?.ToString());
                else
                    IntTransDetails.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue?.ToString());

                // Without warehouse maintenance, every row goes to warehouse 1.
                if (Settings.InventorySettings.MaintainWarehouse)
                {
                    IntTransDetails.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                }
                else
                    IntTransDetails.WareHouseID = 1;


                // With multi-warehouse billing and popup item search on, a positive warehouse id
                // in the batch cell's Tag replaces the header warehouse. A missing Tag throws, and
                // the empty catch keeps the header value.
                if(Settings.InventorySettings.EnableMultiWarehouseBilling && Settings.InventorySettings.UsePopupWindowForItemSearch)
                {
                    try
                    {
                        if(Convert.ToInt64("0"+dgvInventory.Rows[i].Cells["ProductBatchID"].Tag.ToString())>0)
                        {
                            IntTransDetails.WareHouseID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["ProductBatchID"].Tag.ToString());
                        }
                    }
                    catch(Exception)
                    { }
                }

                IntTransDetails.RandomKey = RandomKey;
                //GRTransDetailID for multi location
                IntTransDetails.GRTransDetailID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["colGRTransDetailID"].FormattedValue.ToString());
                id = IntTransDetails.SaveDetails();
                // The first failing row ends the loop: its 1-based row number is appended to Msg
                // and 0 is returned.
                if (id == 0 || (ZenbeVia.DB.DBConnectionCloseCount > 0))
                {
                    Msg = Msg + "TransDetails " + (i + 1).ToString();
                    return 0;
                }
                
            }
            return id;

        }

    }
}
