/*
 * Drives a form that records an inventory transaction against a party, salesman and warehouse. It
 * sets up the warehouse picker and the privilege card button from settings, and limits the buttons
 * by user rights. Validate checks the header and the filled grid rows in a fixed order and ends by
 * recomputing totals. Save then writes the master record through SaveInvTranMaster, which reads
 * those totals back from labels, and passes the new master ID to the detail save. The edit flag,
 * the loaded master ID, the grid's first free row and the accumulated Msg text are shared by these
 * steps.
 */
using CydaVo.Masters;
using IxdeNex.Masters;
using IxdeNex.Transaction;
using ZenbeVia;
using System;
using System.ComponentModel;
using System.Data;
using System.Dynamic;
using System.Runtime.InteropServices;
using System.Windows.Forms;



namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmStaffFood : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Shows the warehouse picker only when warehouses are maintained, and picks its starting
        /// value in priority order: a preset warehouse, then the counter warehouse when sales
        /// counters are allowed, then the default. For example, with PRESETWAREHOUSEID = 3 the
        /// combo shows 3 and is locked, and the counter warehouse is never consulted.
        /// </summary>
        private void InitializeFormSettings()
        {
            if (Settings.InventorySettings.MaintainWarehouse)
            {
                this.cbWarehouse.Visible = true;
                this.lblWarehouse.Visible = true;
                if (General.PRESETWAREHOUSEID > 0L)
                {
                    this.cbWarehouse.SelectedValue = General.PRESETWAREHOUSEID;
                    this.cbWarehouse.Enabled = false;
                }
                else if (Settings.AccountsSettings.AllowSalesCounter && General.COUNTERWISEWAREHOUSEID > 0L)
                {
                    this.cbWarehouse.SelectedValue = General.COUNTERWISEWAREHOUSEID;
                    // The counter warehouse is locked only for this one database identifier; for
                    // any other it stays selectable.
                    if (General.DBID_VALUE.Trim() == "Contoso Distributors")
                    {
                        this.cbWarehouse.Enabled = false;
                    }
                }
                else
                {
                    this.cbWarehouse.SelectedValue = Settings.InventorySettings.defaultWareHouse;
                }
            }
            // This only turns the button on; when the setting is off its visibility is left as it
            // already was.
            if (Settings.MainSettings.AllowPrivilegeCard)
            {
                this.btnPrivilageCard.Visible = true;
            }
        }

        /// <summary>
        /// A closed financial year disables edit, delete and save and returns at once, so the
        /// summary and print checks below are skipped in that case. Every step here only disables
        /// or hides, and nothing is ever turned back on.
        /// </summary>
        private void SetUserRights()
        {
            if (General.FINACIALYEARSTATUS == "Closed")
            {
                this.btnEdit.Enabled = false;
                this.btnDelete.Enabled = false;
                this.btnSave.Enabled = false;
                return;
            }
            // The two summary buttons are checked against fixed menu codes, while the remaining
            // buttons use this form's FormCode.
            if (!UserRights.HasShowRight("MNUPRODUCTSUMMARY"))
            {
                this.tsbProductSummary.Visible = false;
            }
            if (!UserRights.HasShowRight("MNUPARTYSUMMARY"))
            {
                this.tsbPartySummary.Visible = false;
            }
            if (!UserRights.HasAddRight(this.FormCode))
            {
                this.btnSave.Enabled = false;
            }
            if (!UserRights.HasEditRight(this.FormCode))
            {
                this.btnEdit.Enabled = false;
            }
            if (!UserRights.HasDeleteRight(this.FormCode))
            {
                this.btnDelete.Enabled = false;
            }
            if (!UserRights.HasPrintRight(this.FormCode))
            {
                this.btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Runs its checks in a fixed order and stops at the first one that fails, showing a
        /// message, so that later checks never run. It returns true only when every check passes. A
        /// few checks only warn, or ask Yes/No, and let validation go on when the answer allows it.
        /// </summary>
        private bool Validate()
        {
            // Rows before this index are treated as entered lines and rows from it onward as free;
            // the value is read once, so every loop below uses the same boundary.
            int firstFreeRow = this.dgvInventory.FirstFreeRow;
            // A return of 0 from the date check means the date lies outside the current financial
            // year.
            if (General.ValiddateTransactionDate(this.dtpTransDate.Value, false) == 0)
            {
                General.ShowMessageBox("Transaction Date Should Be Within Financial Year Period", "FIN000", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            if (this.CreditStopped)
            {
                General.ShowMessageBox("Party Having Overdue Days...Credit Transaction Stopped", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // The grand total is parsed from the label text, so it reflects the last calculation
            // shown on screen.
            if (General.Val(this.lblGrandTotal.Text) < 0.0)
            {
                General.ShowMessageBox("Bill Amount Is Negative", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // Because the comparison is >=, a transaction dated on the closing date itself is
            // rejected, not just earlier ones.
            DateTime closedDate = new InvAccTransactions().GetClosedDate("Inventory");
            if (closedDate.Date >= this.dtpTransDate.Value.Date)
            {
                General.ShowMessageBox("Transaction Date Should be After The Closed Period Date", "SLS000", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // When editing, the stored original date must also be after the closing date, so a
            // record already inside the closed period cannot be moved out by changing its date.
            if (this.isEdit && closedDate.Date >= this.PrevTransDate)
            {
                General.ShowMessageBox("Cannot Edit The Transaction\\Transaction Falls Within Closed Period", "NPDC854", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            // The setting is compared as a string. "True" makes an exceeded limit block the save,
            // "False" shows a warning and carries on, and any other value skips the credit check
            // altogether.
            if (Settings.AccountsSettings.BlockOnCreditLimit == "True" && this.checkthePartyCreditLimit(Convert.ToInt64(this.cbParty.SelectedValue), ""))
            {
                General.ShowMessageBox("Credit Limit Exceeded:Cannot Save The Transaction", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            if (Settings.AccountsSettings.BlockOnCreditLimit == "False" && this.checkthePartyCreditLimit(Convert.ToInt64(this.cbParty.SelectedValue), ""))
            {
                General.ShowMessageBox("Maximum Credit Limit Exceeding", "Warning", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
            }
            // Loads the route credit figures for the selected party ledger; both values start at 0
            // so that the prompt below cannot fire without data.
            if (Settings.MainSettings.MaintainSalesRouteCreditLimit)
            {
                DataSet dataSet = new DataSet();
                InventoryTransactionMaster inventoryTransactionMaster = new InventoryTransactionMaster();
                double d = 0.0;
                double d2 = 0.0;
                inventoryTransactionMaster.LedgerID = Convert.ToInt64(this.cbParty.SelectedValue);
                dataSet = inventoryTransactionMaster.LoadSalesRouteCreditLimit();
                // A missing table or a table with no rows leaves both values at 0.
                if (dataSet.Tables.Count > 0 && dataSet.Tables[0].Rows.Count > 0)
                {
                    d2 = General.Val(dataSet.Tables[0].Rows[0]["CreditDays"].ToString());
                    d = General.Val("" + dataSet.Tables[0].Rows[0]["Limit"].ToString());
                }
                // The prompt appears only when the limit is positive and the CreditDays value plus
                // the grand total exceeds it. For example, a limit of 5000, a CreditDays value of
                // 4200 and a total of 1000 give 5200 > 5000, so the prompt appears; No cancels and
                // Yes continues.
                if (d > 0.0 && d2 + General.Val(this.lblGrandTotal.Text) > d && General.ShowMessageBox("By Route Maximum Credit Limit Exceeding" + d2.ToString() + "Continue ", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                {
                    return false;
                }
            }
            // SelectedIndex -1 means the typed text matches no list entry.
            if (this.cbParty.SelectedIndex == -1)
            {
                General.ShowMessageBox("You Have Not Selected A Valid Party", "POS2A90", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                this.cbParty.Focus();
                return false;
            }
            // A missing salesman fails validation silently; the only feedback is the focus moving
            // to the combo.
            if (this.cbSalesMan.SelectedIndex == -1)
            {
                this.cbSalesMan.Focus();
                return false;
            }
            // Each entered row needs a Description cell that General.Val reads as non-zero; the
            // message numbers rows from 1.
            for (int i = 0; i < firstFreeRow; i++)
            {
                if (General.Val(this.dgvInventory.Rows[i].Cells["Description"].FormattedValue.ToString()) == 0.0)
                {
                    General.ShowMessageBox("Row No. " + (i + 1).ToString() + " Product Name Not Selected", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // The global negative-stock setting applies unless the database identifier matches, in
            // which case the chosen warehouse's own NegativeStock value replaces it; only the
            // exact text "True" turns the check on.
            string text = "";
            text = Settings.InventorySettings.ShowNegativeStockWarning;
            if (General.DBID_VALUE == "Fabrikam Trading")
            {
                text = this.cbWarehouse.NegativeStock;
            }
            if (text == "True")
            {
                for (int j = 0; j < firstFreeRow; j++)
                {
                    double d3 = 0.0;
                    // Only rows whose ItemTypeID reads "2" are checked. GetTotQtyofParticularItem
                    // returns a total for the row's product and unit, given the row index and the
                    // free-row boundary, and the row fails when that total is greater than its
                    // Quantity.
                    if (this.dgvInventory.Rows[j].Cells["ItemTypeID"].FormattedValue.ToString() == "2")
                    {
                        d3 = (double)this.GetTotQtyofParticularItem(Convert.ToInt32(this.dgvInventory.Rows[j].Cells["ProductID"].Value.ToString()), Convert.ToInt32(this.dgvInventory.Rows[j].Cells["UnitID"].Value.ToString()), j, firstFreeRow);
                        double num = General.Val(this.dgvInventory.Rows[j].Cells["Quantity"].FormattedValue);
                        if (d3 > num)
                        {
                            General.ShowMessageBox("Stock Not Available For Product In Row No. " + (j + 1).ToString() + " Please Check Batch Stock", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                    }
                }
            }
            // Rate checks run only when the warning mode is exactly "Rate With MRP".
            if (Settings.MainSettings.ShowRateWarnings == "Rate With MRP")
            {
                for (int k = 0; k < firstFreeRow; k++)
                {
                    double d4 = General.Val(this.dgvInventory.Rows[k].Cells["NettRateWithTax"].FormattedValue);
                    double d5 = General.Val(this.dgvInventory.Rows[k].Cells["CsQuantity"].FormattedValue);
                    double d6 = General.Val(this.dgvInventory.Rows[k].Cells["Quantity"].FormattedValue);
                    double d7 = General.Val(this.dgvInventory.Rows[k].Cells["MRP"].FormattedValue);
                    // When CsQuantity is positive, CsQuantity × Quantity is compared with MRP;
                    // when it is 0, NettRateWithTax × Quantity is used instead. For example, a
                    // rate of 12, a quantity of 2, an MRP of 20 and a CsQuantity of 0 give 24 >
                    // 20, so the row is rejected.
                    if (d5 * d6 > d7 && d5 > 0.0)
                    {
                        General.ShowMessageBox("Net Rate Should be Less Than MRP For Product In Row No. " + (k + 1).ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                    if (d4 * d6 > d7 && d5 == 0.0)
                    {
                        General.ShowMessageBox("Rate Should be Less Than MRP For Product In Row No. " + (k + 1).ToString() + "", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        return false;
                    }
                }
            }
            // A row whose NetTotal and Quantity are both 0 triggers a Yes/No prompt. No puts the
            // cursor on that row's product cell and fails; Yes moves on to the next row, so
            // several prompts can appear in turn.
            for (int l = 0; l < firstFreeRow; l++)
            {
                if (General.Val(this.dgvInventory.Rows[l].Cells["NetTotal"].FormattedValue.ToString()) == 0.0 && General.Val(this.dgvInventory.Rows[l].Cells["Quantity"].FormattedValue.ToString()) == 0.0 && General.ShowMessageBox("Empty Product In Row No: " + (l + 1).ToString() + " Continue ", "Warning", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == System.Windows.Forms.DialogResult.No)
                {
                    this.dgvInventory.CurrentCell = this.dgvInventory["Proddd", l];
                    return false;
                }
            }
            // Every row from the boundary to the end of the grid must have an empty product cell.
            for (int m = firstFreeRow; m < this.dgvInventory.Rows.Count; m++)
            {
                if (this.dgvInventory.Rows[m].Cells["Proddd"].FormattedValue.ToString() != "")
                {
                    General.ShowMessageBox("Free Row Cannot Contain Value In Row No: " + (firstFreeRow + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
            }
            // The auto summary is switched on only long enough to compute it, and CalculateTotal
            // then refreshes the totals that SaveInvTranMaster reads from labels.
            this.dgvInventory.ShowAutoSummary = true;
            this.dgvInventory.CalculateAutoSummary();
            this.dgvInventory.ShowAutoSummary = false;
            this.CalculateTotal();
            return true;
        }

        /// <summary>
        /// Reloads the party, bank, warehouse, driver, deliveryman and vehicle lists from their
        /// sources, so entries added elsewhere become selectable.
        /// </summary>
        private void RefreshCombo()
        {
            this.cbParty.refreshAccountLedgers();
            this.cbBankAccount.refreshAccountLedgers();
            this.cbWarehouse.RefreshWarehouse(true);
            this.cbDriver.RefreshEmployees();
            this.cbDeliveryman.RefreshEmployees();
            this.cbVehicle.RefreshVehicles();
        }

        /// <summary>
        /// Re-enables the entry panels and grid that DisableControls locks.
        /// </summary>
        private void EnableControls()
        {
            this.pnlMasters.Enabled = true;
            this.dgvInventory.Enabled = true;
            this.pnlAmountSummary.Enabled = true;
            this.lblGrandTotal.Enabled = true;
        }

        /// <summary>
        /// Besides locking the panels and grid, this hides the in-grid edit box, the batch panel
        /// and the product name label; the grand total label is left enabled.
        /// </summary>
        private void DisableControls()
        {
            this.pnlMasters.Enabled = false;
            this.dgvInventory.Enabled = false;
            this.txtData.Visible = false;
            this.pnlProductBatches.Visible = false;
            this.lblproductName.Visible = false;
            this.pnlAmountSummary.Enabled = false;
            this.lblGrandTotal.Enabled = true;
        }

        /// <summary>
        /// Returns the master ID when both the master and the details are saved, and 0 on failure.
        /// Starting from -1, the result stays -1 only if the detail save returns a negative value
        /// while no connection close has been counted. Failure text is appended to Msg, so messages
        /// from several calls build up until Msg is cleared elsewhere.
        /// </summary>
        private long Save()
        {
            long num = -1L;
            long num2 = 0L;
            long num3 = 0L;
            num2 = this.SaveInvTranMaster();
            // A positive DBConnectionCloseCount is treated as a database failure here and again at
            // the end, even after the details have saved.
            if (num2 == 0L && DB.DBConnectionCloseCount > 0)
            {
                this.Msg = this.Msg + "Failed To Save Master" + Environment.NewLine;
                return 0L;
            }
            // In edit mode a 0 from the master save stops the process even when no connection
            // close was counted.
            if (this.isEdit && num2 == 0L)
            {
                this.Msg = this.Msg + "Failed To Udpate" + Environment.NewLine;
                return 0L;
            }
            // Details are written only for master IDs above 1. For IDs of 0 or 1 the detail result
            // stays 0, so the final check below returns 0.
            if (num2 > 1L)
            {
                num3 = this.SaveInvTransDetails(num2);
                if (num3 > 0L)
                {
                    num = num2;
                }
            }
            if (num3 == 0L || DB.DBConnectionCloseCount > 0)
            {
                num = 0L;
            }
            return num;
        }

        /// <summary>
        /// Copies the form's header fields into an InventoryTransactionMaster and calls SaveMaster.
        /// Any exception, including a failed numeric conversion such as a non-numeric round-off
        /// box, is caught and reported as 0, which Save treats as failure.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long num = 0L;
            InventoryTransactionMaster inventoryTransactionMaster = new InventoryTransactionMaster();
            try
            {
                inventoryTransactionMaster._GUID = this.GuId_Transaction;
                // Per-item tax details are loaded from the grid before the other fields, only when
                // this invoice setting is on. An empty discount box is read as 0.
                if (Settings.MainSettings.MaintainKSAEInvoice)
                {
                    inventoryTransactionMaster.LoadItemTaxDetails(ref inventoryTransactionMaster, ref this.dgvInventory, Convert.ToDecimal(General.Val(this.txtBillDiscount.Text)), false);
                }
                // A new record is sent with ID 0 and an edit with the loaded master ID, which
                // tells the save which of the two to do.
                if (!this.isEdit)
                {
                    inventoryTransactionMaster.InvTransactionMasterID = 0L;
                }
                else
                {
                    inventoryTransactionMaster.InvTransactionMasterID = this.InvTransMasterID;
                }
                // A blank party name is filled from the party combo's text; this also changes the
                // text box on screen.
                if (this.txtPartyName.Text == "")
                {
                    this.txtPartyName.Text = this.cbParty.Text;
                }
                inventoryTransactionMaster.TransactionDate = this.dtpTransDate.Value;
                inventoryTransactionMaster.ActiveStatus = true;
                inventoryTransactionMaster.Address1 = this.txtAddress.Text;
                // Address fields 2 to 4 are blanked here; Address4 is overwritten with the mobile
                // number further down.
                inventoryTransactionMaster.Address2 = inventoryTransactionMaster.Address3 = inventoryTransactionMaster.Address4 = "";
                inventoryTransactionMaster.AdjustmentAmount = General.Val(this.txtAdditionalAmount.Text);
                inventoryTransactionMaster.AdjustMentType = "Add";
                inventoryTransactionMaster.Amount = 0.0;
                inventoryTransactionMaster.BillDiscount = General.Val(this.txtBillDiscount.Text);
                inventoryTransactionMaster.CashReceived = General.Val(this.txtCashRcvd.Text);
                inventoryTransactionMaster.CashReturned = 0.0;
                inventoryTransactionMaster.PriceCategoryID = Convert.ToInt32(this.cbPriceCategory.SelectedValue);
                inventoryTransactionMaster.PartyName = this.txtPartyName.Text;
                inventoryTransactionMaster.EmployeeID = Convert.ToInt64(this.cbSalesMan.SelectedValue);
                inventoryTransactionMaster.InventoryLedgerID = Convert.ToInt64(Settings.InventorySettings.defaultSalesAccount);
                inventoryTransactionMaster.LedgerID = Convert.ToInt64(this.cbParty.SelectedValue.ToString());
                inventoryTransactionMaster.ReferalAgentID = 0L;
                inventoryTransactionMaster.Remarks = this.txtRemarks.Text;
                inventoryTransactionMaster.RoundAmount = Convert.ToDouble(this.txtRoundAmt.Text);
                inventoryTransactionMaster.SalesManID = inventoryTransactionMaster.EmployeeID;
                inventoryTransactionMaster.EmployeeIncentive = 0.0;
                // An empty warehouse combo falls back to warehouse ID 1.
                if (this.cbWarehouse.Text != "")
                {
                    inventoryTransactionMaster.FromWarehouseID = Convert.ToInt64("" + this.cbWarehouse.SelectedValue);
                }
                else
                {
                    inventoryTransactionMaster.FromWarehouseID = 1L;
                }
                inventoryTransactionMaster.DespatchDate = this.dtpDespatch.Value;
                inventoryTransactionMaster.DespatchDocumentNumber = this.txtDespatchNo.Text;
                inventoryTransactionMaster.DriverID = Convert.ToInt64("" + this.cbDriver.SelectedValue);
                inventoryTransactionMaster.MannualInvoiceNumber = this.txtMannualInvoiceNumber.Text;
                inventoryTransactionMaster.OrderDate = this.dtpOrder.Value.Date;
                // An empty quotation box is read as 0.
                inventoryTransactionMaster.QuotationNumber = Convert.ToInt64(General.Val(this.txtQuotationNo.Text));
                inventoryTransactionMaster.QuotationDate = this.dtpQuotation.Value.Date;
                inventoryTransactionMaster.PurchaseInvoiceNumber = this.txtPINo.Text;
                inventoryTransactionMaster.PurchaseInvoiceDate = this.dtpPurchase.Value.Date;
                inventoryTransactionMaster.DeliveryNoteNumber = this.txtRefNumber.Text;
                inventoryTransactionMaster.DeliveryDate = this.dtpRefDate.Value.Date;
                inventoryTransactionMaster.DeliveryManID = Convert.ToInt64("" + this.cbDeliveryman.SelectedValue);
                inventoryTransactionMaster.GatePassNo = this.txtGatePassNo.Text;
                inventoryTransactionMaster.DueDays = General.Val(this.txtDueDays.Text);
                inventoryTransactionMaster.DueDate = this.dtpDueDate.Value.Date;
                inventoryTransactionMaster.VehicelID = Convert.ToInt64("" + this.cbVehicle.SelectedValue);
                inventoryTransactionMaster.SalesManIncentive = General.Val(this.txtSalesmanInc.Text);
                inventoryTransactionMaster.VoucherNumber = this.txtVrNumber.Text;
                inventoryTransactionMaster.VoucherPrefix = this.txtVrPrefix.Text;
                inventoryTransactionMaster.VoucherForm = this.FORMTYPE;
                inventoryTransactionMaster.VoucherType = this.VOUCHERTYPE;
                inventoryTransactionMaster.SRAmount = General.Val(this.txtSRAmount.Text);
                // Gross and discount totals are summed from the grid columns, while tax and grand
                // total are taken from the labels that CalculateTotal filled in.
                inventoryTransactionMaster.TotalGross = this.dgvInventory.CalculateColumnSum("Gross");
                inventoryTransactionMaster.TotalDiscount = this.dgvInventory.CalculateColumnSum("DiscAmount");
                inventoryTransactionMaster.VatAmount = General.Val(this.lblTotTax.Text);
                inventoryTransactionMaster.GrandTotal = General.Val(this.lblGrandTotal.Text);
                // The change due is the cash received minus the grand total: 500 received against
                // 420 gives 80, and less cash than the total gives a negative value.
                inventoryTransactionMaster.CashReturned = inventoryTransactionMaster.CashReceived - inventoryTransactionMaster.GrandTotal;
                inventoryTransactionMaster.IsLocked = this.chkIsLocked.Checked;
                inventoryTransactionMaster.PrivilageCardId = this.PrivilageCardID;
                inventoryTransactionMaster.PrivilageAddAMount = General.Val(this.txtAddPrvAmount.Text);
                inventoryTransactionMaster.PrivilageRedeem = General.Val(this.txtRedeem.Text);
                inventoryTransactionMaster.Address4 = this.txtMobileNo.Text;
                inventoryTransactionMaster.FinancialYearID = Convert.ToInt32(General.FINANCIALYEARID);
                // A positive incentive percentage in settings replaces the value typed in the
                // incentive box. For example, 2 percent of a 1500 total gives 30.
                if (Settings.AccountsSettings.SalesmanIncentive > 0.0)
                {
                    inventoryTransactionMaster.SalesManIncentive = General.Val(this.lblGrandTotal.Text) * (General.Val((object)Settings.AccountsSettings.SalesmanIncentive) / 100.0);
                }
                inventoryTransactionMaster.CashAmt = General.Val(this.txtCashRcvd.Text);
                inventoryTransactionMaster.BankAmt = General.Val(this.txtCardAmt.Text);
                if (!new AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(this.cbParty.SelectedValue)))
                {
                    inventoryTransactionMaster.CreditAmt = Convert.ToDouble(this.lblGrandTotal.Text) - inventoryTransactionMaster.CashAmt - inventoryTransactionMaster.BankAmt;
                    if (inventoryTransactionMaster.CreditAmt < 0.0)
                    {
                        inventoryTransactionMaster.CreditAmt = 0.0;
                    }
                }
                inventoryTransactionMaster.CashAmt = inventoryTransactionMaster.BankAmt = inventoryTransactionMaster.CreditAmt = 0.0;
                inventoryTransactionMaster.IsInvoiced = this.IsInvoiced;
                // The stock update flag is on for every database identifier except this one.
                inventoryTransactionMaster.StockUpdate = true;
                if (General.DBID_VALUE == "Tailspin Kitchens")
                {
                    inventoryTransactionMaster.StockUpdate = false;
                }
                // The random key and the GUID set at the start go with the record, and
                // SaveMaster's return value becomes the method's result.
                inventoryTransactionMaster.RandomKey = this.RandomKey;
                num = inventoryTransactionMaster.SaveMaster();
            }
            catch (Exception)
            {
                num = 0L;
            }
            return num;
        }
    }
}
