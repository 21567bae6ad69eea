/*
 * Validates and saves a sales quotation entered on the form. Startup helpers set the warehouse and
 * salesman defaults and turn off toolbar buttons according to user rights and the financial-year
 * status. Validate checks the date against the financial year and the books-closing date, then the
 * party and salesman selection, then the grid rows, and finally refreshes the totals. Save writes
 * the header through SaveInvTranMaster, which copies the header controls into one master object.
 * It then writes the grid rows through SaveInvTransDetails, but only when the master ID is greater
 * than 1. Failures come back as a 0 result, with text appended to the shared Msg field, and a
 * nonzero database close counter also counts as a failure.
 */
#region Using Directives

using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;
using ZenbeVia.Windows.Forms;
#endregion
using DevExpress.XtraPrinting;
using CydaVo.Transactions;
using IxdeNex.Transaction;
using ZenbeVia;
using System.Web.UI;
using DevExpress.XtraBars;
using DevExpress.XtraReports.UI;
namespace JalroNia.Inventory.Transactions
{
    using General = ZenbeVia.General;
    public partial class frmSalesQuotation : ZenbeVia.Windows.Forms.Form
    {
        /// <summary>
        /// Sets the warehouse and salesman controls from global settings. The warehouse controls
        /// are shown only when warehouses are maintained. The privilege-card button is shown only
        /// when a logged-in employee ID exists and the setting allows it.
        /// </summary>
        private void InitializeFormSettings()
        {
            if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
            {
                cbWarehouse.Visible = true;
                lblWarehouse.Visible = true;
                // A positive preset warehouse is selected and the combo is locked, so the user
                // cannot change it. Otherwise the default warehouse is selected and left editable.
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
            if (ZenbeVia.General.EMPLOYEEID > 0)
            {
                // Any exception from selecting the salesman is swallowed, so a failed selection
                // simply leaves the combo as it was.
                try
                {
                    cbSalesMan.SelectedValue = ZenbeVia.General.EMPLOYEEID.ToString();
                }
                catch (Exception) { }

                if (ZenbeVia.Settings.MainSettings.AllowPrivilegeCard)
                {
                    btnPrivilageCard.Visible = true;
                }
            }
        }
        /// <summary>
        /// Only ever disables or hides buttons, so it must run after anything that enables them, or
        /// its restrictions are lost. When the year status matches "Compleated", Edit, Delete and
        /// Save are disabled and the per-right checks are skipped entirely.
        /// </summary>
        private void SetUserRights()
        {
            if (ZenbeVia.General.FINACIALYEARSTATUS == "Compleated")
            {
                btnEdit.Enabled = false;
                btnDelete.Enabled = false;
                btnSave.Enabled = false;
            }
            else
            {
                if (!ZenbeVia.UserRights.HasShowRight("Product Summary")) tsbProductSummary.Visible = false;
                if (!ZenbeVia.UserRights.HasShowRight("Party Summary")) tsbPartySummary.Visible = false;

                // Add, edit, delete and print rights are looked up by FormCode, while the two
                // summary buttons are checked by their fixed names.
                if (!ZenbeVia.UserRights.HasAddRight(FormCode)) btnSave.Enabled = false;
                if (!ZenbeVia.UserRights.HasEditRight(FormCode)) btnEdit.Enabled = false;
                if (!ZenbeVia.UserRights.HasDeleteRight(FormCode)) btnDelete.Enabled = false;
                if (!ZenbeVia.UserRights.HasPrintRight(FormCode)) btnPrint.Enabled = false;
            }
        }

        /// <summary>
        /// Returns false at the first failed check, after showing a message or moving focus; the
        /// order is dates, grand total, salesman, party, grid rows. On success it also recalculates
        /// the grid summary and the form totals, so the values Save reads afterwards are current.
        /// </summary>
        private Boolean Validate()
        {
            // Captured once before the checks. The row loops below treat rows before this index as
            // entered lines and rows from it onward as empty.
            int firstFreeRow = dgvInventory.FirstFreeRow;
            // A result of 0 from the helper means the date lies outside the current financial
            // year.
            if (ZenbeVia.General.ValiddateTransactionDate(dtpTransDate.Value, true) == 0)
            {
                General.ShowMessageBox("Transaction date should be with in financial year ", "Validation", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else if (ZenbeVia.General.Val(lblGrandTotal.Text) < 0)
            {
                General.ShowMessageBox("Negative Qty", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                return false;
            }
            else
            {
                // Entries dated on or before the books-closing date of the current financial year
                // are refused. For example, with a closing date of 31-03 and a transaction dated
                // 31-03, the save is blocked.
                DateTime closedDate = new IxdeNex.Transaction.InvAccTransactions().GetClosedDate(ZenbeVia.General.FINANCIALYEARID.ToString());
                if (closedDate.Date >= dtpTransDate.Value.Date)
                {
                    General.ShowMessageBox("This financial year is locked as per books closing date, " + closedDate.ToString("dd-MM-yyyy") + ". You can't create entries with respect to back date ", "Validation", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                    return false;
                }
                else
                {
                    // When editing, the document's previous date is also checked, so an entry
                    // already inside the locked period cannot be saved even if its date is moved
                    // forward.
                    if (isEdit)
                    {
                        if (closedDate.Date >= PrevTransDate)
                        {
                            General.ShowMessageBox("This financial year is locked as per books closing date, " + closedDate.ToString("dd-MM-yyyy") + ". You can't create entries with respect to back date ", "Validation", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                    }
                    // The salesman message appears only when the salesman checkbox is ticked.
                    if (chkEnableSalesMan.Checked)
                    {
                        if (cbSalesMan.SelectedIndex == -1)
                        {
                            General.ShowMessageBox("Salesman is not mentioned", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                            return false;
                        }
                    }

                    if (cbParty.SelectedIndex == -1)
                    {
                        General.ShowMessageBox("Party name not selected", "Entry", MessageBoxButtons.OK, System.Windows.Forms.MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                        cbParty.Focus();
                        return false;
                    }
                    else if (cbSalesMan.SelectedIndex == -1)
                    {
                        cbSalesMan.Focus();
                        return false;
                    }
                    else
                    {
                        // Every entered row needs a nonzero Quantity. A blank cell also counts,
                        // because the text is parsed through Val.
                        for (int i = 0; i < firstFreeRow; i++)
                        {
                            if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString()) == 0)
                            {
                                General.ShowMessageBox("Quantity field is empty in the row No : " + (i + 1) + ".", "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                return false;
                            }
                        }
                        // Check for the 0 quantity and empty quantity...
                        for (int i = 0; i < firstFreeRow; i++)
                        {
                            if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString()) == 0)
                            {
                                if (ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["FreeQuantity"].FormattedValue.ToString()) == 0)
                                {
                                    if (ZenbeVia.General.ShowMessageBox("Quantity is 0 in the row No : " + (i + 1) + "." + Environment.NewLine + "Do you want to continue", "Save", MessageBoxButtons.YesNo, MessageBoxIcon.Question, MessageBoxDefaultButton.Button2, MessageBoxOptions.DefaultDesktopOnly, false) == DialogResult.No)
                                    {
                                        dgvInventory.CurrentCell = dgvInventory["Quantity", i];
                                        return false;
                                    }
                                }
                            }

                        }
                        // Make sure that all the empty rows are actually empty. If they are not it means some empty row is there. As the user can enter from the 
                        // 2nd row it is posible to create a gap...
                        for (int i = firstFreeRow; i < this.dgvInventory.Rows.Count; i++)
                        {
                            if (dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString() != "")
                            {
                                ZenbeVia.General.ShowMessageBox("Incorrect row number is not empty " + (firstFreeRow + 1).ToString(), "", MessageBoxButtons.OK, MessageBoxIcon.Asterisk, MessageBoxDefaultButton.Button1, MessageBoxOptions.DefaultDesktopOnly, false);
                                return false;
                            }
                        }
                        // Turns the grid's auto summary on just long enough to recalculate it,
                        // then hides it again before the form totals are computed.
                        dgvInventory.ShowAutoSummary = true;
                        dgvInventory.CalculateAutoSummary();
                        dgvInventory.ShowAutoSummary = false;

                        CalculateTotal();

                        return true;
                    }
                }
            }
        }
        /// <summary>
        /// Reloads the party, bank, warehouse, driver, deliveryman and vehicle lists, so entries
        /// added elsewhere become selectable.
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
        /// Re-enables the entry panels and the grid. It does not re-show the popup controls that
        /// DisableControls hides.
        /// </summary>
        private void EnableControls()
        {
            pnlMasters.Enabled = true;
            dgvInventory.Enabled = true;
            pnlAmountSummary.Enabled = true;
            lblGrandTotal.Enabled = true;
        }

        /// <summary>
        /// Locks the entry panels and the grid and hides the lookup text box, the batch panel and
        /// the product-name label. The grand-total label is set to enabled here too, so it stays
        /// readable while the form is locked.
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
        /// Returns the saved master ID on success and 0 on any failure. The starting value of -1 is
        /// always replaced before it is returned: it becomes the master ID when the details save
        /// returns a positive value, and 0 in every other case.
        /// </summary>
        private long Save()
        {
            long returnValue = -1;
            long InvTransMasterID = 0;
            long invtrandetailsid = 0;
            long accountsReturnVal = 0;
            // Inside this method the local InvTransMasterID hides the form field of the same name.
            // The value here is whatever SaveInvTranMaster returned.
            InvTransMasterID = SaveInvTranMaster();
            // A zero ID combined with a closed connection, or a zero ID while editing, returns at
            // once with a message. In the other zero-ID case (a new document with no close count),
            // the code falls through, skips the details, and still ends with 0.
            if (InvTransMasterID == 0 && ZenbeVia.DB.DBConnectionCloseCount > 0)
            {
                Msg = Msg + "Inventory Transction Master Entry : Unable to create entry" + Environment.NewLine;
                return 0;
            }
            if (isEdit && InvTransMasterID == 0)
            {
                Msg = Msg + "Document not saved" + Environment.NewLine;
                return 0;
            }

            // Details are written only for master IDs greater than 1. An ID of 0 or 1 leaves
            // invtrandetailsid at 0, which forces the final result to 0.
            if (InvTransMasterID > 1)
            {

                invtrandetailsid = SaveInvTransDetails(InvTransMasterID);

                if (invtrandetailsid > 0)
                {
                    returnValue = InvTransMasterID;
                }
            }

            // Any nonzero connection close count after the details save marks the whole save as
            // failed, even if both IDs are positive.
            if (invtrandetailsid == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                returnValue = 0;
            return returnValue;
        }
        /// <summary>
        /// Builds one master object from the header controls and grid totals and saves it. Any
        /// exception inside the try, such as a non-numeric round amount or grand total, makes the
        /// method return 0 instead of throwing.
        /// </summary>
        private long SaveInvTranMaster()
        {
            long invTransMasterId = 0;
            IxdeNex.Transaction.InventoryTransactionMaster invTransMaster = new IxdeNex.Transaction.InventoryTransactionMaster();
            invTransMaster._GUID = GuId_Transaction;

            if (ZenbeVia.Settings.MainSettings.MaintainKSAEInvoice)
            {
                // This call is outside the try, so an exception here propagates out through Save
                // rather than becoming a 0 result. Prefixing "0" lets an empty discount box
                // convert as zero.
                invTransMaster.LoadItemTaxDetails(ref invTransMaster, ref dgvInventory, Convert.ToDecimal("0" + txtBillDiscount.Text), false);
            }

            try
            {
                // A master ID of 0 marks a new record. When editing, the form field holding the
                // loaded document's ID is used instead.
                if (!isEdit)
                    invTransMaster.InvTransactionMasterID = 0;
                else
                    invTransMaster.InvTransactionMasterID = InvTransMasterID;
                // Copies the party combo text back into the visible name box when it is empty, so
                // the form also shows the name that is saved.
                if (txtPartyName.Text == "")
                    txtPartyName.Text = cbParty.Text;
                invTransMaster.TransactionDate = dtpTransDate.Value;
                invTransMaster.ActiveStatus = true;
                invTransMaster.Address1 = txtAddress.Text;
                // Address4 is cleared here and later set to the mobile number. That later
                // assignment must stay after this line, or the mobile number is lost.
                invTransMaster.Address2 = invTransMaster.Address3 = invTransMaster.Address4 = "";
                invTransMaster.AdjustmentAmount = ZenbeVia.General.Val(txtAdditionalAmount.Text);
                invTransMaster.AdjustMentType = "";
                invTransMaster.Amount = 0;
                invTransMaster.BillDiscount = ZenbeVia.General.Val(txtBillDiscount.Text);
                invTransMaster.CashReceived = ZenbeVia.General.Val(txtCashRcvd.Text);
                invTransMaster.CashReturned = 0;
                invTransMaster.PriceCategoryID = Convert.ToInt32(cbPriceCategory.SelectedValue);
                invTransMaster.PartyName = txtPartyName.Text;
                invTransMaster.EmployeeID = Convert.ToInt64(cbSalesMan.SelectedValue);
                invTransMaster.InventoryLedgerID = Convert.ToInt64(ZenbeVia.Settings.InventorySettings.defaultSalesAccount);
                invTransMaster.LedgerID = Convert.ToInt64(cbParty.SelectedValue.ToString());
                invTransMaster.ReferalAgentID = 0;
                invTransMaster.Remarks = txtRemarks.Text;
                invTransMaster.RoundAmount = Convert.ToDouble(txtRoundAmt.Text);
                invTransMaster.SalesManID = invTransMaster.EmployeeID;
                invTransMaster.EmployeeIncentive = 0;
                // When the warehouse combo shows no text, warehouse 1 is used. Otherwise the "0"
                // prefix turns a null SelectedValue into 0 rather than throwing.
                if (cbWarehouse.Text != "")
                    invTransMaster.FromWarehouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                else
                    invTransMaster.FromWarehouseID = 1;

                invTransMaster.DespatchDate = dtpDespatch.Value;
                invTransMaster.DespatchDocumentNumber = txtDespatchNo.Text;
                invTransMaster.DriverID = Convert.ToInt64(("0" + cbDriver.SelectedValue));
                invTransMaster.MannualInvoiceNumber = txtMannualInvoiceNumber.Text;
                invTransMaster.OrderDate = dtpOrder.Value.Date;
                // The "0" prefix lets an empty box parse as 0; "12" becomes "012", which converts
                // to 12.
                invTransMaster.QuotationNumber = Convert.ToInt64("0" + txtQuotationNo.Text);
                invTransMaster.QuotationDate = dtpQuotation.Value.Date;
                invTransMaster.PurchaseInvoiceNumber = txtPINo.Text;
                invTransMaster.PurchaseInvoiceDate = dtpPurchase.Value.Date;
                invTransMaster.DeliveryNoteNumber = txtRefNumber.Text;
                invTransMaster.DeliveryDate = dtpRefDate.Value.Date;
                invTransMaster.DeliveryManID = Convert.ToInt64("0" + cbDeliveryman.SelectedValue);
                invTransMaster.GatePassNo = txtGatePassNo.Text;

                invTransMaster.DueDays = ZenbeVia.General.Val(txtDueDays.Text);
                invTransMaster.DueDate = dtpDueDate.Value.Date;

                invTransMaster.VehicelID = Convert.ToInt64("0" + cbVehicle.SelectedValue);
                invTransMaster.SalesManIncentive = ZenbeVia.General.Val(txtSalesmanInc.Text);


                invTransMaster.VoucherNumber = txtVrNumber.Text;
                invTransMaster.VoucherPrefix = txtVrPrefix.Text;
                invTransMaster.VoucherForm = FORMTYPE;
                invTransMaster.VoucherType = VOUCHERTYPE;

                invTransMaster.SRAmount = ZenbeVia.General.Val(txtSRAmount.Text);

                // Gross and discount totals are summed from the grid columns, while the tax and
                // grand total are read from the summary labels that CalculateTotal filled during
                // validation.
                invTransMaster.TotalGross = dgvInventory.CalculateColumnSum("GrossValue");
                invTransMaster.TotalDiscount = dgvInventory.CalculateColumnSum("DiscHead1");
                invTransMaster.VatAmount = ZenbeVia.General.Val(lblTotTax.Text);
                invTransMaster.GrandTotal = ZenbeVia.General.Val(lblGrandTotal.Text);
                // This value is overwritten further down, where the card amount is also included.
                invTransMaster.CashReturned = invTransMaster.CashReceived - invTransMaster.GrandTotal;
                invTransMaster.IsLocked = chkIsLocked.Checked;

                invTransMaster.PrivilageCardId = PrivilageCardID;
                invTransMaster.PrivilageAddAMount = ZenbeVia.General.Val(txtAddPrvAmount.Text);
                invTransMaster.PrivilageRedeem = ZenbeVia.General.Val(txtRedeem.Text);
                invTransMaster.Address4 = txtMobileNo.Text;
                invTransMaster.FinancialYearID = Convert.ToInt32(ZenbeVia.General.FINANCIALYEARID);
                // A positive incentive setting replaces the typed incentive with a percentage of
                // the grand total. For example, a grand total of 2000 with a setting of 2 gives
                // 2000 × 0.02 = 40.
                if (ZenbeVia.Settings.AccountsSettings.SalesmanIncentive > 0)
                    invTransMaster.SalesManIncentive = ZenbeVia.General.Val(lblGrandTotal.Text) * (ZenbeVia.General.Val((object)ZenbeVia.Settings.AccountsSettings.SalesmanIncentive) / 100);
                invTransMaster.CashAmt = ZenbeVia.General.Val(txtCashRcvd.Text);
                invTransMaster.BankAmt = ZenbeVia.General.Val(txtCardAmt.Text);

                // Credit is recorded only for parties that are not cash or bank ledgers. It is the
                // grand total minus cash and card, never below zero. For example, 1000 − 300 − 200
                // gives a credit of 500.
                if (!new CydaVo.Masters.AccountLedgers().CheckIsLedgerUnderCashOrBank(Convert.ToInt64(cbParty.SelectedValue)))
                {
                    invTransMaster.CreditAmt = Convert.ToDouble(lblGrandTotal.Text) - invTransMaster.CashAmt - invTransMaster.BankAmt;
                    if (invTransMaster.CreditAmt < 0) invTransMaster.CreditAmt = 0;
                }

                // Change is computed from cash plus card. Any positive change is taken out of the
                // cash amount, so the cash amount reflects only what was kept. For example, cash
                // 500, card 0 and a total of 420 give change of 80 and a recorded cash amount of
                // 420. The credit above was already computed from the cash before this reduction.
                invTransMaster.CashReturned = invTransMaster.CashAmt + invTransMaster.BankAmt - invTransMaster.GrandTotal;

                if (invTransMaster.CashReturned > 0)
                {
                    invTransMaster.CashAmt = invTransMaster.CashAmt - invTransMaster.CashReturned;
                }


                invTransMaster.IsInvoiced = false;

                invTransMaster.TaxOnDiscount = Convert.ToDouble("0" + txtTaxOnDisc.Text);

                invTransMaster.TotalProfit = dgvInventory.CalculateColumnSum("TotalProfit");
                invTransMaster.Notes1 = txtNotes1.Text;
                invTransMaster.Notes2 = txtNotes2.Text;
                invTransMaster.RandomKey = RandomKey;
                invTransMasterId = invTransMaster.SaveMaster();
            }
            catch (Exception)
            {
                invTransMasterId = 0;
            }
            return invTransMasterId;

        }
        /// <summary>
        /// Writes one detail record per entered grid row, reusing one details object whose fields
        /// are all reassigned on each pass. Rows are read up to FirstFreeRow, stopping early at the
        /// first row with no product code. With no rows in per-row mode, the result is 0, which
        /// Save treats as a failure.
        /// </summary>
        private long SaveInvTransDetails(long MasterID)
        {
            long returnValue = 0;
            IxdeNex.Transaction.InventoryTransactionsDetails invTranDetails = new IxdeNex.Transaction.InventoryTransactionsDetails();
            invTranDetails.InvTransactionMasterID = MasterID;
            invTranDetails.VoucherType = VOUCHERTYPE;
            int endcnt = dgvInventory.FirstFreeRow;
            for (int i = 0; i < endcnt; i++)
            {
                if (dgvInventory.Rows[i].Cells["ProductCode"].FormattedValue.ToString() == "")
                {
                    break;
                }
                invTranDetails.ProductBatchID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductBatchID"].Value.ToString());
                invTranDetails.ProductID = Convert.ToInt64(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString());
                invTranDetails.Quantity = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Quantity"].FormattedValue.ToString());
                invTranDetails.Free = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["FreeQuantity"].FormattedValue.ToString());
                invTranDetails.CostPerItem = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CostPerItem"].FormattedValue.ToString());
                invTranDetails.UnitPrice = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["Rate"].FormattedValue.ToString());
                // This profit value is always replaced below: by net value minus cost times
                // quantity, or by 0 when the quantity plus free quantity is not positive.
                invTranDetails.TotalProfit = (invTranDetails.UnitPrice - invTranDetails.CostPerItem) * invTranDetails.Quantity;
                invTranDetails.RateWithTax = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["RateWithTax"].FormattedValue.ToString());
                // A zero rate-with-tax falls back to the plain unit price.
                if (invTranDetails.RateWithTax == 0)
                    invTranDetails.RateWithTax = invTranDetails.UnitPrice;
                invTranDetails.DiscountPer1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["DiscountPer"].FormattedValue.ToString());
                invTranDetails.DiscountAmt1 = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["DiscHead1"].FormattedValue.ToString());
                invTranDetails.UnitID = Convert.ToInt32(dgvInventory.Rows[i].Cells["Unit"].Value.ToString());
                invTranDetails.VatPercentage = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["VAT"].FormattedValue.ToString());
                invTranDetails.CSTPerc = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CST"].FormattedValue.ToString());
                invTranDetails.CSTAmt = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["CSTAmount"].FormattedValue.ToString());
                invTranDetails.TotalVatAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["TotalVATAmount"].FormattedValue.ToString());
                invTranDetails.GrossValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["GrossValue"].FormattedValue.ToString());
                // NetValue and NetAmount are both taken from the LineAmount cell.
                invTranDetails.NetValue = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["LineAmount"].FormattedValue.ToString());
                invTranDetails.NetAmount = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["LineAmount"].FormattedValue.ToString());
                invTranDetails.ProductDescription = dgvInventory.Rows[i].Cells["Description"].FormattedValue.ToString();
                invTranDetails.InvStatus = "";
                invTranDetails.Memo = dgvInventory.Rows[i].Cells["Memo"].FormattedValue.ToString();
                invTranDetails.MRP = ZenbeVia.General.Val(dgvInventory.Rows[i].Cells["MRP"].FormattedValue.ToString());
                if (invTranDetails.Quantity + invTranDetails.Free > 0)
                {
                    double konv = new IxdeNex.Masters.Products().GetProductUnitQty(Convert.ToInt32(dgvInventory.Rows[i].Cells["ProductID"].Value.ToString()), Convert.ToInt32(dgvInventory.Rows[i].Cells["Unit"].Value.ToString()));
                    // For example, a line amount of 550, a cost of 40 and a quantity of 10 give a
                    // profit of 550 − 400 = 150. The free quantity is not costed here.
                    invTranDetails.TotalProfit = (invTranDetails.NetValue  - (invTranDetails.CostPerItem * invTranDetails.Quantity));
                }
                else
                {
                    invTranDetails.TotalProfit = 0;
                }
                // A positive salesman ID stored in the row's salesman cell Tag takes priority over
                // the header salesman. A missing Tag becomes "0" through the null-conditional call
                // and the prefix.
                if (Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["InvRowSalesman"].Tag?.ToString()) > 0)
                    invTranDetails.SalesManID = Convert.ToInt64("0" + dgvInventory.Rows[i].Cells["InvRowSalesman"].Tag?.ToString());
                else
                    invTranDetails.SalesManID = Convert.ToInt64("0" + cbSalesMan.SelectedValue);
                // The row warehouse comes from the combo only when warehouses are maintained;
                // otherwise warehouse 1 is used. This differs from the master, which tests the
                // combo's text instead.
                if (ZenbeVia.Settings.InventorySettings.MaintainWarehouse)
                {
                    invTranDetails.WareHouseID = Convert.ToInt64("0" + cbWarehouse.SelectedValue);
                }
                else
                    invTranDetails.WareHouseID = 1;
                invTranDetails.RandomKey = RandomKey;
                // In multi-record mode, each row is buffered with its 1-based line number and
                // written by one batch call after the loop. Otherwise each row is saved
                // immediately, and the first failure stops the loop with a message naming that
                // row.
                if (ZenbeVia.General.MultiRecordInsert)
                {
                    invTranDetails.AddRow(i + 1);
                }
                else
                {
                    returnValue = invTranDetails.SaveDetails();

                    if (returnValue == 0 || ZenbeVia.DB.DBConnectionCloseCount > 0)
                    {
                        Msg = Msg + "Error while Inventory Transactions Details Save" + (i + 1).ToString();
                        return 0;
                    }
                }
            }
            // In batch mode, the method's result is the result of this single call.
            if (ZenbeVia.General.MultiRecordInsert)
            {
                returnValue = invTranDetails.SaveDetails(true);
            }
            return returnValue;
        }
        /// <summary>
        /// Writes the accounts master and then its details. It returns the accounts master ID only
        /// when the details also save with a positive result, and 0 on any failure or exception.
        /// </summary>
        private long SaveAccounts(long InvTransMasterID)
        {
            long returnValue = 0;
            try
            {

                returnValue = SaveAccMaster(InvTransMasterID);
                if (returnValue > 0)
                {
                    if (SaveAccDetails(returnValue) > 0)
                    {
                        return returnValue;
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
    }
}
