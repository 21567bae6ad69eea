/*
 * Holds the setup, validation and saving steps of a goods delivery entry form.
 * InitializeFormSettings and SetUserRights set which warehouse and buttons are available. Validate
 * checks the header and the grid rows in a fixed order, stops at the first failure, and then
 * recomputes the totals. Save uses those totals: SaveInvTranMaster copies the form fields into an
 * InventoryTransactionMaster and saves it, and only a returned ID above 1 lets SaveInvTransDetails
 * write the grid rows. Failures are added to the shared Msg text and the shared DB
 * connection-close counter, and the methods return 0.
 */
using ZenbeVia;
using ZenbeVia.Windows.Forms;
using System;
using System.Data;
using System.Windows.Forms;
using Newtonsoft.Json;
using DevExpress.XtraEditors.Controls;
using System.Security.Cryptography;
using IxdeNex.Transaction;

namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmGoodsDelivery : ZenbeVia.Windows.Forms.Form
    {
        #region OtherMethods

        #region Others

        /// <summary>
        /// Shows the warehouse combo only when warehouses are maintained, and chooses its value in
        /// this order: preset warehouse, then the counter-wise warehouse if sales counters are
        /// allowed, then the default warehouse. With maintenance off, the combo keeps its designer
        /// visibility and value.
        /// </summary>
        private void InitializeFormSettings()
        {
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse == true)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;

                // A preset warehouse locks the combo so the user cannot deliver from another
                // warehouse.
                if (General.PRESETWAREHOUSEID > 0)
                {
                    cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    cbWarehouse.Enabled = false;
                }
                else
                {
                    if (Settings.AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0)
                    {
                        cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;

                        // The counter-wise warehouse is locked only for this one DBID_VALUE; for
                        // any other it is only a starting value that the user can change.
                        if (General.DBID_VALUE.Trim() == "KacdmD")
                        {
                            cbWarehouse.Enabled = false;
                        }
                    }
                    else
                    {
                        cbWarehouse.SelectedValue = ZenbeVia.Settings.InventorySettings.defaultWareHouse;
                    }
                }
            }

            // The privilege card button is only ever made visible here, never hidden, so it keeps
            // its designer state when the setting is off.
            if (Settings.MainSettings.AllowPrivilegeCard == true)
            {
                btnPrivilageCard.Visible = true;
            }
        }

        /// <summary>
        /// Only disables or hides controls and never re-enables them, so anything already off stays
        /// off.
        /// </summary>
        private void SetUserRights()
        {
             // In a closed financial year, save, edit and delete are turned off whatever the
             // user's rights. Print and the summary buttons are left as they are.
             if (General.FINACIALYEARSTATUS == "CLOSED") 
             {
                 btnEdit.Enabled = false;
                 btnDelete.Enabled = false;
                 btnSave.Enabled = false;
             }
             else
             {
                 // The two summary buttons are checked against FormCode with a suffix added, so
                 // each has its own show right separate from the form's own rights.
                 if (!ZenbeVia.UserRights.HasShowRight(FormCode + "PS")) tsbProductSummary.Visible = false;
                 if (!ZenbeVia.UserRights.HasShowRight(FormCode + "LS")) tsbPartySummary.Visible = false;

                 if (!ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;

                 if (!ZenbeVia.UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                 if (!ZenbeVia.UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                 if (!ZenbeVia.UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
             }
        }

        /// <summary>
        /// Returns true only when every check passes. Checks run in order and the first failure
        /// shows a message and returns false. Only the Yes/No prompts (route credit limit, zero
        /// rate) let the user continue. On success it recomputes the grid summary and totals as a
        /// last step, so Save reads fresh values.
        /// </summary>
        private bool Validate()
        {
            // Rows 0 to FirstFreeRow-1 are treated as the entered lines. Every per-row loop below
            // stops there, and the last loop checks the rows after it.
            int TotalRows = dgvInventory.FirstFreeRow;

            // A return value of 0 means the date falls outside the active financial year.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, false) == 0)
            {
                ZenbeVia.General.ShowMessageBox("Transaction Date Not falling Between the Active Financial Year", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (CreditStopped == true)
            {
                ZenbeVia.General.ShowMessageBox("Credit sales of this ledger is stopped", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (ZenbeVia.General.Val(lblGrandTotal.Text) < 0)
            {
                ZenbeVia.General.ShowMessageBox("GrandTotal  is Negative", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else
            {
                InvAccTransactions objAccTransaction = new InvAccTransactions();
                // Any transaction dated on or before the closed date for this form type is
                // rejected.
                DateTime MyDate = objAccTransaction.GetClosedDate(FORMTYPE);

                if (MyDate.Date >= dtpTransDate.Value.Date)
                {
                    ZenbeVia.General.ShowMessageBox("Some of the transactions exists on menu visit date", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }

                // When editing, the stored date is checked too, so a transaction already on or
                // before the closed date cannot be changed by moving it to a later date.
                if (isEdit == true)
                {
                    if (MyDate.Date >= PrevTransDate)
                    {
                        ZenbeVia.General.ShowMessageBox("Some of the transactions exists on menu visit date", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }

                // The setting is compared as the string "True", not as a bool.
                if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit == "True")
                    if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), "") == true)
                    {
                        ZenbeVia.General.ShowMessageBox("Credit Limit Reached", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }

                // This block runs only when the previous identical call returned false. It shows a
                // message but does not return false.
                if (ZenbeVia.Settings.AccountsSettings.BlockOnCreditLimit == "True")
                    if (checkthePartyCreditLimit(Convert.ToInt64(cbParty.SelectedValue), "") == true)
                    {
                        ZenbeVia.General.ShowMessageBox("Credit Limit Reached" + Environment.NewLine + "Cannot Save Transaction", "Credit Limit Reached", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    }


                // Sums the party's sales-route balance and this bill. Example: balance 800, grand
                // total 300, limit 1000 gives 1100 > 1000, so the user is asked and No cancels. A
                // limit of 0 or a missing row skips the check.
                if (ZenbeVia.Settings.MainSettings.MaintainSalesRouteCreditLimit)
                {
                    DataSet dtsCreditLimit = new DataSet();
                    IxdeNex.Transaction.InventoryTransactionMaster obj_InvMas = new IxdeNex.Transaction.InventoryTransactionMaster();
                    double CreditLimit = 0; double oustanding = 0;

                    // Prefixing "0" makes an empty selection parse as ledger 0 instead of failing
                    // to convert.
                    obj_InvMas.LedgerID = Convert.ToInt64("0" + cbParty.SelectedValue);
                    dtsCreditLimit = obj_InvMas.LoadSalesRouteCreditLimit();

                    // Only the first row of the first table is read. A table with no rows is
                    // skipped by this check.
                    if (dtsCreditLimit.Tables.Count > 0 && dtsCreditLimit.Tables[0].Rows.Count > 0)
                    {
                        oustanding = ZenbeVia.General.Val(dtsCreditLimit.Tables[0].Rows[0]["BalanceAmt"].ToString());
                        CreditLimit = ZenbeVia.General.Val("0" + dtsCreditLimit.Tables[0].Rows[0]["CreditLimit"].ToString());
                    }

                    if (CreditLimit > 0)
                        if (oustanding + ZenbeVia.General.Val(lblGrandTotal.Text) > CreditLimit)
                        {

                            if (ZenbeVia.General.ShowMessageBox("System detected that Sales Route Credit Limit already reached. Due Amount: " + oustanding.ToString() + Environment.NewLine + "Do You Wish to Continue Sales?", "Sales Route Credit Limit Reached", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                return false;
                        }
                }


                // The party and salesman checks come after the credit checks, which have already
                // read cbParty.SelectedValue.
                if (cbParty.SelectedIndex == -1)
                {
                    ZenbeVia.General.ShowMessageBox("Please Choose the Party", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    cbParty.Focus();
                    return false;
                }
                else if (cbSalesMan.SelectedIndex == -1)
                {
                    // A missing salesman only moves focus to the combo and gives no message.
                    cbSalesMan.Focus();
                    return false;
                }
                else
                {
                    // The message uses a 1-based row number: rowCounter 2 is reported as "Row No.
                    // 3".
                    for (int rowCounter = 0; rowCounter < TotalRows; rowCounter++)
                    {
                        if (General.Val(dgvInventory.Rows[rowCounter].Cells["ColProductQty"].FormattedValue.ToString()) == 0)
                        {
                            ZenbeVia.General.ShowMessageBox("System detected that Quantity  is Zero. Row No. " + (rowCounter + 1).ToString() + Environment.NewLine, "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                    }

                    string StrShowNegativeStockWarning = "";
                    // The global warning setting can be replaced by the selected warehouse's own
                    // NegativeStock flag for one specific DBID_VALUE.
                    StrShowNegativeStockWarning = Settings.InventorySettings.ShowNegativeStockWarning;

                    if (General.DBID_VALUE == "HajkP33")
                    {
                        StrShowNegativeStockWarning = cbWarehouse.NegativeStock;
                    }

                    if (StrShowNegativeStockWarning == "1")
                    {
                        // Only rows whose ColTracking shows "S.No" are checked. For each,
                        // GetTotQtyofParticularItem is given the product code, batch ID, row index
                        // and row count, and its total is compared with that row's quantity.
                        // ColProductCode or ColBatchID values that are not numeric throw here.
                        for (int rowCounter = 0; rowCounter < TotalRows; rowCounter++)
                        {
                            double TotalVlaue = 0;
                            if (dgvInventory.Rows[rowCounter].Cells["ColTracking"].FormattedValue.ToString() == "S.No")
                            {
                                TotalVlaue = (double)GetTotQtyofParticularItem(Convert.ToInt32(dgvInventory.Rows[rowCounter].Cells["ColProductCode"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[rowCounter].Cells["ColBatchID"].Value.ToString()), rowCounter, TotalRows);

                                double TngPrCheck = ZenbeVia.General.Val(dgvInventory.Rows[rowCounter].Cells["ColProductQty"].FormattedValue);

                                if (TotalVlaue > TngPrCheck)
                                {
                                    ZenbeVia.General.ShowMessageBox("Row No. " + (rowCounter + 1).ToString() + " Do not have Sufficient stock", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                    return false;
                                }
                            }
                        }
                    }


                    if (Settings.MainSettings.ShowRateWarnings == "True")
                    {
                        // Compares each row's ColRate against a product of ColFree. With a
                        // quantity it uses Qty: Qty 2, ColFree 3, ColRate 5 gives 6 > 5 and is
                        // rejected. With zero quantity it uses ColPM1 instead.
                        for (int rowCounter = 0; rowCounter < TotalRows; rowCounter++)
                        {
                            double LastRate = ZenbeVia.General.Val(dgvInventory.Rows[rowCounter].Cells["ColPM1"].FormattedValue);
                            double Qty = ZenbeVia.General.Val(dgvInventory.Rows[rowCounter].Cells["ColProductQty"].FormattedValue);
                            double FreeQty = ZenbeVia.General.Val(dgvInventory.Rows[rowCounter].Cells["ColFree"].FormattedValue);
                            double UnitRate = ZenbeVia.General.Val(dgvInventory.Rows[rowCounter].Cells["ColRate"].FormattedValue);

                            if ((Qty * FreeQty) > UnitRate && Qty > 0)
                            {
                                ZenbeVia.General.ShowMessageBox("Row No. " + (rowCounter + 1).ToString() + " Unit Rate Should Be Greater Than Discount Amount", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                return false;
                            }

                            if ((LastRate * FreeQty) > UnitRate && Qty == 0)
                            {
                                ZenbeVia.General.ShowMessageBox("Row No. " + (rowCounter + 1).ToString() + " Unit Rate Should Be Greater Than Discount Amount", "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                return false;
                            }
                        }
                    }

                    // A zero rate is questioned only when the free quantity is also zero.
                    // Answering No places the cursor on that row's description cell so the user
                    // can fix it.
                    for (int rowCounter = 0; rowCounter < TotalRows; rowCounter++)
                    {
                        if (General.Val(dgvInventory.Rows[rowCounter].Cells["ColProductRate"].FormattedValue.ToString()) == 0)
                        {
                            if (General.Val(dgvInventory.Rows[rowCounter].Cells["ColFree"].FormattedValue.ToString()) == 0)
                            {
                                if (ZenbeVia.General.ShowMessageBox("System detected that Product Rate is Zero. Row No. " + (rowCounter + 1).ToString() + "Do you Wish to continue?", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                {
                                    dgvInventory.CurrentCell = dgvInventory["colDescription", rowCounter];
                                    return false;
                                }
                            }
                        }

                    }


                    // Rows at or after FirstFreeRow must have an empty description. Any text there
                    // rejects the save, and the message reports the row just after the last
                    // counted row, not the row that was found.
                    for (int rowCounter = TotalRows; rowCounter < dgvInventory.Rows.Count; rowCounter++)
                    {
                        if (dgvInventory.Rows[rowCounter].Cells["colDescription"].FormattedValue.ToString() != "")
                        {
                            ZenbeVia.General.ShowMessageBox("Row No. " + (TotalRows + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Information, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                    }

                    // The summary is turned on only for one calculation and then off again, and
                    // CalculateTotal refreshes the total labels that Save reads.
                    dgvInventory.ShowAutoSummary = true;
                    dgvInventory.CalculateAutoSummary();
                    dgvInventory.ShowAutoSummary = false;
                    CalculateTotal();

                    return true;
                }
            }
        }

        /// <summary>
        /// Reloads the data sources of the ledger, warehouse, employee and vehicle combos.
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
        /// Does not show again the editor, batch panel and product label that DisableControls
        /// hides; other code must bring those back.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
            lblGrandTotal.Enabled = true;
        }

        /// <summary>
        /// Locks the header, grid and amount panels and hides the inline editing controls. The
        /// grand total label stays enabled so it is still readable.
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
        /// Returns the saved master ID on success. It returns 0 when the master fails, when the
        /// details return 0, or when the DB connection-close counter is above zero. It returns -1
        /// when the details return a negative value. Failure reasons are added to Msg rather than
        /// shown here.
        /// </summary>
        private long Save()
        {
            long success = -1;
            long MasterSave = 0;
            long DetailSave = 0;

            MasterSave = SaveInvTranMaster();
            // A master result of 0 together with a raised close counter is reported as a
            // voucher-number failure, and is tested before the edit case.
            if (MasterSave == 0 && ZenbeVia.DB.DBConnectionCloseCount > 0)
            {
                Msg = Msg + "Error setting voucher number for Gst TRANID SaveVoucherNumber() Failed" + System.Environment.NewLine;
                return 0;
            }

            // In edit mode a 0 result is reported as a concurrent-update failure, so the user is
            // told to re-check the items.
            if (isEdit == true && MasterSave == 0)
            {
                Msg = Msg + "Error: InvTransactionMaster table Transaction Master Failed (Might someother person updated the transaction) Please re-check all Items"
                    + System.Environment.NewLine;
                return 0;
            }

            // Details are written only for an ID above 1. An ID of 1, 0 or below leaves DetailSave
            // at 0, so the method returns 0.
            if (MasterSave > 1)
            {
                DetailSave = SaveInvTransDetails(MasterSave);
                if (DetailSave > 0)
                {
                    success = MasterSave;
                }
            }
            // Checked again after the detail save, because the counter can rise during
            // SaveInvTransDetails even when it returns a positive count.
            if (DetailSave == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0) success = 0;
            return success;
        }

        /// <summary>
        /// Builds an InventoryTransactionMaster from the form and saves it, returning the result of
        /// SaveMaster. Any exception while filling fields or saving is caught and turned into 0,
        /// which Save treats as failure.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long success = 0;
            IxdeNex.Transaction.InventoryTransactionMaster clsGodownTransactionMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            // The transaction GUID is set before the try block, so it is present even if tax
            // loading fails.
            clsGodownTransactionMaster._GUID = GuId_Transaction;

            try
            {
                if (Settings.MainSettings.MaintainKSAEInvoice == true)
                {
                    // Tax details are loaded from the grid only when that setting is on. A bill
                    // discount like "12.5" is read as "012.5".
                    clsGodownTransactionMaster.LoadItemTaxDetails(ref clsGodownTransactionMaster, ref dgvInventory, Convert.ToDecimal("0" + txtBillDiscount.Text), false);
                }

                // ID 0 marks a new record. In edit mode the existing ID is passed so SaveMaster
                // updates that row.
                if (isEdit == false)
                    clsGodownTransactionMaster.InvTransactionMasterID = 0;
                else
                    clsGodownTransactionMaster.InvTransactionMasterID = InvTransMasterID;

                // Fills the visible party-name box from the combo when empty, so the form itself
                // changes as a side effect of saving.
                if (txtPartyName.Text == "")
                    txtPartyName.Text = cbParty.Text;

                clsGodownTransactionMaster.TransactionDate = dtpTransDate.Value;
                clsGodownTransactionMaster.ActiveStatus = true;
                clsGodownTransactionMaster.Address1 = txtAddress.Text;
                // Address4 is blanked here but set again to the mobile number further down. Only
                // that later value is saved.
                clsGodownTransactionMaster.Address4 = clsGodownTransactionMaster.Address3 = clsGodownTransactionMaster.Address2 = "";
                clsGodownTransactionMaster.AdjustmentAmount = ZenbeVia.General.Val( txtAdditionalAmount.Text);
                clsGodownTransactionMaster.AdjustMentType = "ADD";
                clsGodownTransactionMaster.Amount = 0;
                clsGodownTransactionMaster.BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                clsGodownTransactionMaster.CashReceived = ZenbeVia.General.Val(txtCashRcvd.Text);
                clsGodownTransactionMaster.CashReturned = 0;
                clsGodownTransactionMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                clsGodownTransactionMaster.PartyName = txtPartyName.Text;
                clsGodownTransactionMaster.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                clsGodownTransactionMaster.InventoryLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);

                clsGodownTransactionMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString()); 

                
                
                clsGodownTransactionMaster.ReferalAgentID = 0;
                clsGodownTransactionMaster.Remarks = txtRemarks.Text;
                // Uses Convert rather than General.Val, so empty or non-numeric text throws and
                // the catch returns 0.
                clsGodownTransactionMaster.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                clsGodownTransactionMaster.SalesManID = clsGodownTransactionMaster.EmployeeID;
                clsGodownTransactionMaster.EmployeeIncentive = 0;

                // An empty warehouse combo falls back to warehouse 1. A cleared SelectedValue
                // becomes "0" through the null-conditional and the "0" prefix.
                if (cbWarehouse.Text != "")
                    clsGodownTransactionMaster.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue?.ToString());
                else
                    clsGodownTransactionMaster.FromWarehouseID = 1;

                clsGodownTransactionMaster.DespatchDate = dtpDespatch.Value;
                clsGodownTransactionMaster.DespatchDocumentNumber = txtDespatchNo.Text;
                clsGodownTransactionMaster.DriverID = Convert.ToInt64("0" + cbDriver.SelectedValue?.ToString());
                clsGodownTransactionMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
                clsGodownTransactionMaster.OrderDate = dtpOrder.Value.Date;
                clsGodownTransactionMaster.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                clsGodownTransactionMaster.QuotationDate = dtpQuotation.Value.Date;
                clsGodownTransactionMaster.PurchaseInvoiceNumber = txtPINo.Text;
                clsGodownTransactionMaster.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                clsGodownTransactionMaster.DeliveryNoteNumber = txtRefNumber.Text;
                clsGodownTransactionMaster.DeliveryDate = dtpRefDate.Value.Date;
                clsGodownTransactionMaster.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue?.ToString());
                clsGodownTransactionMaster.GatePassNo = txtGatePassNo.Text;
                clsGodownTransactionMaster.DueDays = ZenbeVia.General.Val(txtDueDays.Text);
                clsGodownTransactionMaster.DueDate = dtpDueDate.Value.Date;
                clsGodownTransactionMaster.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue?.ToString());
                clsGodownTransactionMaster.SalesManIncentive = ZenbeVia.General.Val(txtSalesmanInc.Text);
                clsGodownTransactionMaster.VoucherNumber = txtVrNumber.Text;
                clsGodownTransactionMaster.VoucherPrefix = txtVrPrefix.Text;
                clsGodownTransactionMaster.VoucherForm = FORMTYPE;
                clsGodownTransactionMaster.VoucherType = VOUCHERTYPE;
                clsGodownTransactionMaster.SRAmount = ZenbeVia.General.Val(txtSRAmount.Text);
                clsGodownTransactionMaster.TotalGross = dgvInventory.CalculateColumnSum("ColGross");
                clsGodownTransactionMaster.TotalDiscount = dgvInventory.CalculateColumnSum("ColTotalDiscountAmount");
                clsGodownTransactionMaster.VatAmount = ZenbeVia.General.Val(lblTotTax.Text);
                clsGodownTransactionMaster.GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                // Overrides the earlier CashReturned of 0 and can be negative. Example: received
                // 500, total 620 gives -120.
                clsGodownTransactionMaster.CashReturned = clsGodownTransactionMaster.CashReceived - clsGodownTransactionMaster.GrandTotal;
                clsGodownTransactionMaster.IsLocked = chkIsLocked.Checked;
            
                clsGodownTransactionMaster.PrivilageCardId = PrivilageCardID;
                clsGodownTransactionMaster.PrivilageAddAMount = ZenbeVia.General.Val(txtAddPrvAmount.Text);
                clsGodownTransactionMaster.PrivilageRedeem = ZenbeVia.General.Val(txtRedeem.Text);
                clsGodownTransactionMaster.Address4 = txtMobileNo.Text;
                clsGodownTransactionMaster.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);

                // A positive incentive percentage replaces the value typed in txtSalesmanInc.
                // Example: total 1000 at 2 percent gives 20.
                if (Settings.AccountsSettings.SalesmanIncentive > 0)
                    clsGodownTransactionMaster.SalesManIncentive = ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.General.Val(Settings.AccountsSettings.SalesmanIncentive) / 100);

                clsGodownTransactionMaster.CashAmt = ZenbeVia.General.Val(txtCashRcvd.Text);
                clsGodownTransactionMaster.BankAmt = ZenbeVia.General.Val(txtCardAmt.Text) ;

                // For a party that is not a cash or bank ledger, credit is what remains after cash
                // and card. Example: total 1000, cash 300, card 200 gives 500. An overpayment is
                // clamped to 0.
                if (new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)) == false)
                {
                    clsGodownTransactionMaster.CreditAmt = Convert.ToDouble(lblGrandTotal.Text) - clsGodownTransactionMaster.CashAmt - clsGodownTransactionMaster.BankAmt;

                    if(clsGodownTransactionMaster.CreditAmt < 0)
                        clsGodownTransactionMaster.CreditAmt = 0;
                }
                else
                {
                    // A cash or bank ledger as party records no split at all, so all three amounts
                    // become 0.
                    clsGodownTransactionMaster.CreditAmt = clsGodownTransactionMaster.BankAmt = clsGodownTransactionMaster.CashAmt = 0;
                }

                clsGodownTransactionMaster.IsInvoiced = IsInvoiced;
                // Stock updating is on by default and off only for this one DBID_VALUE.
                clsGodownTransactionMaster.StockUpdate = true;

                if (ZenbeVia.General.DBID_VALUE == "kugZRA")
                {
                    clsGodownTransactionMaster.StockUpdate = false;
                }

                clsGodownTransactionMaster.RandomKey = RandomKey;                

                success = clsGodownTransactionMaster.SaveMaster();

            }
            catch (Exception)
            {
                success = 0;
            }

            return success;
        }
        #endregion

        #endregion
    }
}
